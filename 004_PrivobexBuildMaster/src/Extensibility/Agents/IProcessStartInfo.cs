/*
 * Describes a process to start: file name, arguments, working directory, and an environment
 * dictionary that has only a getter.
 */
namespace Privobex.BuildMaster.Extensibility.Agents
{
    using System.Collections.Specialized;

    public interface IProcessStartInfo
    {
        string Arguments { get; set; }
        StringDictionary EnvironmentVariables { get; }
        string FileName { get; set; }
        string WorkingDirectory { get; set; }
    }
}
