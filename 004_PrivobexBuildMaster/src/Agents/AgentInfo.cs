/*
 * Describes a remote agent: its extension and core assembly names, its extension files, its status
 * and its remote execution status, all read through getters. The values are set by the public
 * constructor, or by ReadXml on an instance made by the private constructor. XML reading and
 * writing go through a shared field-by-field serializer. AgentInfo2 adds a platform label, which
 * is either passed in or inferred from the core assembly names of an existing AgentInfo.
 * AgentPlatforms holds the label strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.Reflection;

using Privobex.BuildMaster;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution;
using Privobex.BuildMaster.Files;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Extensibility.Providers.SourceControl;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Providers;

using Privobex.BuildMaster.Diagnostics;

namespace Privobex.BuildMaster.Agents
{
    [Serializable]
    [XmlSchemaProvider("GetXmlSchema")]
    public class AgentInfo : IXmlSerializable
    {
        #region Fields

        private string[] _ExtensionAssemblies;
        private FileEntryInfo[] _ExtensionFiles;
        private string[] _CoreAssemblies;
        private AgentStatuses _Status;
        private RemoteExecutionStatus _RemoteExecutionStatus;

        #endregion
        #region Constructors

        private AgentInfo()
        {
            //sparse - used for serialization	
        }


        /// <summary>
        /// The arrays are stored by reference and not copied, so later changes to the caller's
        /// arrays show through the getters.
        /// </summary>
        public AgentInfo(string[] extensionAssemblies, string[] coreAssemblies, AgentStatuses status, RemoteExecutionStatus remoteExecutionStatus, FileEntryInfo[] extensionFiles)
        {
            this._ExtensionAssemblies = extensionAssemblies;
            this._CoreAssemblies = coreAssemblies;
            this._Status = status;
            this._RemoteExecutionStatus = remoteExecutionStatus;
            this._ExtensionFiles = extensionFiles;
        }

        #endregion
        #region Properties

        public string[] ExtensionAssemblies
        {
            get { return this._ExtensionAssemblies; }
        }

        public FileEntryInfo[] ExtensionFiles
        {
            get { return this._ExtensionFiles; }
        }

        public string[] CoreAssemblies
        {
            get { return this._CoreAssemblies; }
        }

        public AgentStatuses Status
        {
            get { return this._Status; }
        }

        public RemoteExecutionStatus RemoteExecutionStatus
        {
            get { return this._RemoteExecutionStatus; }
        }

        #endregion
        #region IXmlSerializable Members

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Writes the values from the XML straight into this instance's private fields; it fills
        /// this object in place rather than returning a new one.
        /// </summary>
        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            Util.Persistence.FieldSerialization.ReadFields(reader, this);
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            Util.Persistence.FieldSerialization.WriteFields(writer, this);
        }

        /// <summary>
        /// The XmlSchemaProvider attribute names this method. It returns an empty complex type, so
        /// the published schema says nothing about the element's content.
        /// </summary>
        public static System.Xml.Schema.XmlSchemaComplexType GetXmlSchema(System.Xml.Schema.XmlSchemaSet schemas)
        {
            return new System.Xml.Schema.XmlSchemaComplexType();
        }
        #endregion
    }

    [Serializable]
    public sealed class AgentInfo2 : AgentInfo
    {
        public AgentInfo2(string[] extensionAssemblies, string[] coreAssemblies, AgentStatuses status, RemoteExecutionStatus remoteExecutionStatus, FileEntryInfo[] extensionFiles, string platform)   
            : base(extensionAssemblies, coreAssemblies, status, remoteExecutionStatus, extensionFiles)
        {
            this._Platform = platform;
        }

        /// <summary>
        /// Copies every value from source and derives Platform from its core assembly names. Each
        /// string is parsed as a full assembly name, so "bmagent, Culture=neutral" matches on its
        /// simple name "bmagent". A string that cannot be parsed makes the AssemblyName constructor
        /// throw.
        /// </summary>
        public AgentInfo2(AgentInfo source)
            : base(source.ExtensionAssemblies, source.CoreAssemblies, source.Status, source.RemoteExecutionStatus, source.ExtensionFiles)
        {
            if (source.CoreAssemblies != null)
            {
                var parsedAssemblies = new List<AssemblyName>();

                foreach (var nameString in source.CoreAssemblies)
                {
                    parsedAssemblies.Add(new AssemblyName(nameString));
                }
                // The Linux name is checked before "bmagent", so a list that holds both yields
                // LinuxMono. A list that matches neither name, including an empty list, falls back
                // to WindowsIIS.
                if (parsedAssemblies.Find(n => n.Name == "BuildMaster.Linux.RemoteAgentWebApplication") != null)
                {
                    this._Platform = AgentPlatforms.LinuxMono;
                }
                else if (parsedAssemblies.Find(n => n.Name == "bmagent") != null)
                {
                    this._Platform = AgentPlatforms.WindowsWCF;
                }
                else
                {
                    this._Platform = AgentPlatforms.WindowsIIS;
                }
            }
            else
            {
                // A null name list gives the literal "Unknown", which is not one of the
                // AgentPlatforms values.
                this._Platform = "Unknown";
            }
        }

        private string _Platform;

        public string Platform
        {
            get { return this._Platform; }
        }
    }

    /// <summary>
    /// These are readonly statics rather than constants, so assemblies that reference them read the
    /// current strings at run time instead of copies baked in at compile time.
    /// </summary>
    public static class AgentPlatforms
    {
        public readonly static string WindowsIIS = "Windows (IIS)";
        public readonly static string WindowsWCF = "Windows (Service)";
        public readonly static string WindowsTCP = "Windows (TCP)";
        public readonly static string LinuxMono = "Linux (Mono)";
    }
}
