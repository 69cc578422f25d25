/*
 * Defines four deletion events, for configuration files, configuration file instances, releases
 * and workflows; each passes its code and description to the base and carries a DET object whose
 * fields hold the names of its detail keys.
 */
namespace Privobex.BuildMaster.Events.Internal
{
	public class CFGDEL : EventType<CFGDEL, CFGDEL.DET>
	{
		/// <summary>
		/// The constructor is internal, so these event objects can only be created inside this
		/// assembly.
		/// </summary>
		internal CFGDEL() : base("CFGDEL", "Configuration File Deleted", new CFGDEL.DET())
		{
		}

		public class DET : EventTypeDetails<CFGDEL>
        {
            /// <summary>
            /// Each field's value equals its own name, so the field works as the key string for
            /// that detail.
            /// </summary>
            public readonly string Application_Id = "Application_Id";
            public readonly string ConfigurationFile_Name = "ConfigurationFile_Name";
        }
	}

	public class CFGDLI : EventType<CFGDLI, CFGDLI.DET>
	{
		internal CFGDLI() : base("CFGDLI", "Configuration File Instance Deleted", new CFGDLI.DET())
		{
		}

		public class DET : EventTypeDetails<CFGDLI>
        {
            public readonly string Application_Id = "Application_Id";
            public readonly string ConfigurationFile_Id = "ConfigurationFile_Id";
            public readonly string Instance_Name = "Instance_Name";
        }
	}
	public class RELDEL : EventType<RELDEL, RELDEL.DET>
	{
		internal RELDEL() : base("RELDEL", "Release Deleted", new RELDEL.DET())
		{
		}

		public class DET : EventTypeDetails<RELDEL>
        {
            /// <summary>
            /// Only RELDEL also carries the application name among its detail keys.
            /// </summary>
            public readonly string Application_Id = "Application_Id";
            public readonly string Application_Name = "Application_Name";
            public readonly string Release_Number = "Release_Number";
        }
	}

	public class WKFDEL : EventType<WKFDEL, WKFDEL.DET>
	{
		internal WKFDEL() : base("WKFDEL", "Workflow Deleted", new WKFDEL.DET())
		{
		}

		public class DET : EventTypeDetails<WKFDEL>
		{
            public readonly string Application_Id = "Application_Id";
            public readonly string Workflow_Id = "Workflow_Id";
		}
	}
}
