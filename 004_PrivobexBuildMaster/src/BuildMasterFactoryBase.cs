/*
 * Generic base for pluggable factories that binds each one to the core configuration type. The
 * self-referencing constraint means TFactory must be the deriving class itself, as with
 * AgentFactory and Tracer.
 */
using System.Collections.Concurrent;

using Privobex.BuildMaster.Diagnostics;
using Privobex.Factories;
using Privobex.Serialization;
using Privobex.BuildMaster.Data;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// Base class of plugable factories for each BuildMasterEntity.
    /// </summary>
    public abstract class BuildMasterFactoryBase<TFactory> : AbstractFactoryBase<TFactory, CoreConfigFactoryConfiguration> where TFactory : BuildMasterFactoryBase<TFactory>
    {
        protected BuildMasterFactoryBase()
        {
        }
    }
}
