/*
 * Given to action-to-operation converters. It names the action's server and server group, supplies
 * the configurer, and converts legacy masks and expressions.
 */
using System.Collections.Generic;
using Privobex.BuildMaster.Extensibility.Configurers.Extension;
using Privobex.IO;

namespace Privobex.BuildMaster.Extensibility.Operations
{
    public interface IActionConverterContext
    {
        string ActionServerName { get; }
        string ActionGroupServerName { get; }
        ExtensionConfigurerBase Configurer { get; }

        MaskingContext ConvertLegacyMask(IEnumerable<string> legacyMasks, bool recursive);
        string ConvertLegacyExpression(string legacyExpression);

    }
}
