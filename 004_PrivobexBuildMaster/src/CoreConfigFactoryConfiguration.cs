/*
 * Supplies factory type names to the generic factory code by passing each type lookup on to
 * CoreConfig.
 */
using System;

using Privobex.Factories;
using Privobex.BuildMaster.Configuration;

namespace Privobex.BuildMaster
{
    public class CoreConfigFactoryConfiguration : IFactoryTypeProvider
    {
        string IFactoryTypeProvider.GetFactoryTypeName(Type t)
        {
            return CoreConfig.GetFactoryTypeName(t);
        }
    }
}
