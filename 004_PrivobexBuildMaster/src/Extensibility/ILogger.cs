using System;
using Privobex.Diagnostics;

namespace Privobex.BuildMaster.Extensibility
{
    /// <summary>
    /// The minimal logging sink that LoggerExtensions builds on.
    /// </summary>
    [UndisclosedAttribute]
    [Obsolete("Use Privobex.Diagnostics.Logger instead.")]
    public interface ILogger
    {
        void Log(MessageLevel logLevel, string message);
    }
}
