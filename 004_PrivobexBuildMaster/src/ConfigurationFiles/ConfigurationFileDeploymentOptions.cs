/*
 * Serializable holder naming a configuration file and instance, an optional version number (null
 * when not set), a target directory, a file name and a user name.
 */
using System;

namespace Privobex.BuildMaster.ConfigurationFiles
{
    [Serializable]
	public sealed class ConfigurationFileDeploymentOptions
	{
        public ConfigurationFileDeploymentOptions() { }
        public int ConfigurationFileId { get; set; }
        public string InstanceName { get; set; }
        public int? VersionNumber { get; set; }
        public string TargetDirectory { get; set; }
        public string FileName { get; set; }
        public string UserName { get; set; }
    }
}
