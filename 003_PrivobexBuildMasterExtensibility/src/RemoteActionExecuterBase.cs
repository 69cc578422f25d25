using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Privobex.BuildMaster.Extensibility.Actions;
using Privobex.BuildMaster.Extensibility.Agents;
using Privobex.BuildMaster.Diagnostics;
using Privobex.BuildMaster.Data;
using Privobex.BuildMaster.Web;
using Privobex.BuildMaster.Templating;
using Privobex.BuildMaster;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    public abstract class RemoteActionExecuterBase : ActionExecuterBase
    {
        protected RemoteActionExecuterBase(ActionBase action)
            : base(action)
        {
            var remoteAction = action as Privobex.BuildMaster.Extensibility.Actions.RemoteActionBase;
            if (remoteAction != null)
            {
                remoteAction.RemoteCommand += new EventHandler<RemoteCommandEventArgs>(remoteAction_RemoteCommand);
                remoteAction.InitializeRemoteConfiguration += new EventHandler<RemoteConfigurationEventArgs>(remoteAction_InitializeRemoteConfiguration);
                remoteAction.AfterExecute += remoteAction_AfterExecute;
            }
        }

        void remoteAction_InitializeRemoteConfiguration(object sender, RemoteConfigurationEventArgs e)
        {
            var remoteAction = (RemoteActionBase)sender;

            string ApplicationsRootDir, SourceDir, TargetDir, FinalSourceDir, FinalTargetDir, RootDir, TempDir, Server_Name, WorkingDirectory;
            DataRow ServerDataRow;
            string separator;

            if (remoteAction.ServerId <= 0)
                throw new InvalidOperationException("ServerId has not been set.");

            var remoteAgentInterfaces = Util.Actions.GetAgentInterfacesRequiredForAction(remoteAction);
            using (var agent = Util.Agents.CreateAgentFromId(remoteAction.ServerId))
            {
                var agentType = agent.GetType();

                foreach (var t in remoteAgentInterfaces)
                    if (!agentType.ImplementsInterface(t))
                        throw new InvalidOperationException(string.Format("Action is not supported on this type of agent (requires {0})", t.Name));

                var fileOperations = (IFileOperationsExecuter)agent;
                separator = fileOperations.GetDirectorySeparator();
                RootDir = fileOperations.GetBaseWorkingDirectory();
                string WorkingDir = fileOperations.CombinePath(RootDir, "_A" + remoteAction.Context.ApplicationId);
                ApplicationsRootDir = WorkingDir + separator;
                string DeployableDir = fileOperations.CombinePath(WorkingDir, "_S" + remoteAction.Context.DeployableId);
                string TargetDirSpecified = remoteAction.OverriddenSourceDirectory;
                if (TargetDirSpecified != null)
                {
                    if (TargetDirSpecified.StartsWith(@"~\") || TargetDirSpecified.StartsWith(@"~/"))
                        TargetDirSpecified = fileOperations.CombinePath(WorkingDir, TargetDirSpecified.Substring(2));
                }
                string SourceDirSpecified = remoteAction.OverriddenTargetDirectory;
                if (SourceDirSpecified != null)
                {
                    if (SourceDirSpecified.StartsWith(@"~\") || SourceDirSpecified.StartsWith(@"~/"))
                        SourceDirSpecified = fileOperations.CombinePath(WorkingDir, SourceDirSpecified.Substring(2));
                }
                TempDir = fileOperations.CombinePath(DeployableDir, "TMP");

                fileOperations.DeleteDirectories(TempDir);
                fileOperations.CreateDirectory(TempDir);
                FinalSourceDir = string.IsNullOrEmpty(TargetDirSpecified) ? fileOperations.CombinePath(DeployableDir, "WRK") : fileOperations.CombinePath(DeployableDir, fileOperations.CombinePath("WRK", TargetDirSpecified));
                FinalTargetDir = string.IsNullOrEmpty(remoteAction.OverriddenTargetDirectory) ? fileOperations.CombinePath(DeployableDir, "WRK") : fileOperations.CombinePath(DeployableDir, fileOperations.CombinePath("WRK", SourceDirSpecified));
                fileOperations.CreateDirectory(FinalSourceDir);
                fileOperations.CreateDirectory(FinalTargetDir);

                // Handle controller-level remote source/target directory definition.
                if (string.IsNullOrEmpty(TargetDirSpecified) && string.IsNullOrEmpty(SourceDirSpecified))
                {
                    Log(MessageLevels.Debug, "Source and Target directory same; splitting.");
                    FinalSourceDir = fileOperations.CombinePath(DeployableDir, "SRC");
                    fileOperations.DeleteDirectories(FinalSourceDir);
                    fileOperations.MoveDirectory(FinalTargetDir, FinalSourceDir);
                    fileOperations.CreateDirectory(FinalTargetDir);
                }

                WorkingDirectory = fileOperations.GetBaseWorkingDirectory();
            }

            // Now to grab Server Name (for debugging only).
            Server_Name = null;
            ServerDataRow = StoredProcs.Environments_GetServer(remoteAction.ServerId).ExecuteDataRow();

            if (ServerDataRow != null)
                Server_Name = ServerDataRow["Server_Name"] as string;

            Log(MessageLevels.Debug, "RemoteAction Initialization Complete:");
            Log(MessageLevels.Debug, "  Temp Directory: " + TempDir);
            Log(MessageLevels.Debug, "  Source Directory: " + FinalSourceDir);
            Log(MessageLevels.Debug, "  Target Directory: " + FinalTargetDir);
            Log(MessageLevels.Debug, "  Server: " + Server_Name + " (Id: " + remoteAction.ServerId + ")");

            var replacer = new ActionPropertiesVariableReplacer();

            replacer.CreateVariable("SRCDIR", FinalSourceDir);
            replacer.CreateVariable("TRGTDIR", FinalTargetDir);
            replacer.CreateVariable("WRKDIR", TempDir);
            replacer.CreateVariable("APPDIR", ApplicationsRootDir);
            replacer.CreateVariable("ROOTDIR", WorkingDirectory);
            replacer.ApplyVariableReplacementsToActionProperties(remoteAction); // Apply Replacements

            e.RemoteConfiguration = new RemoteAgentConfiguration(TempDir, FinalSourceDir, FinalTargetDir);
        }
        void remoteAction_RemoteCommand(object sender, RemoteCommandEventArgs e)
        {
            string response;
            var remoteAction = (RemoteActionBase)sender;

            response = null;

            var agent = Util.Agents.CreateLegacyWrap(Util.Agents.CreateAgentFromId(remoteAction.ServerId));
            while (true)
            {
                if (agent.GetAgentInfo().Status == Privobex.BuildMaster.Agents.AgentStatuses.Active)
                {
                    try
                    {
                        response = agent.ExecuteCommand(e.RemoteActionPackage, e.CommandName, e.CommandArgs);
                        break;
                    }
                    catch (ProxiedException ex)
                    {
                        if (ex.OriginalExceptionType == typeof(AlreadyExecutingException).FullName)
                            Log(MessageLevels.Debug, "Already executing, waiting...");
                        else
                            throw;
                    }
                    catch (AlreadyExecutingException)
                    {
                        Log(MessageLevels.Debug, "Already executing, waiting...");
                    }
                }
                else
                {
                    Log(MessageLevels.Debug, "Not Idle, waiting...");
                }

                Thread.Sleep(1000);
            }

            // We must have been successfully or an exception thrown
            // We must process the log entries in the order they happened remotely
            var doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.LoadXml(response);

            // Get the Log Entries Together

            var log = (XmlElement)doc.SelectSingleNode("/Result/Log");
            var ex2 = (XmlElement)doc.SelectSingleNode("/Result/Exception");
            var vars = (XmlElement)doc.SelectSingleNode("/Result/Variables");


            foreach (XmlNode node in log.ChildNodes)
                Log((MessageLevels)Enum.Parse(typeof(MessageLevels), node.Name), node.InnerText);

            if (ex2 != null)
            {
                RemoteCommandException z = null;

                try
                {
                    z = (RemoteCommandException)Util.Persistence.DeSerializeFromBase64String(ex2.InnerText);
                }
                catch (Exception caught)
                {
                    throw new Exception("An unexpected error occurred DeSerializing a RemoteCommandException:" + caught.Message, caught);
                }

                throw z.ToWrappedException();
            }

            // We should now have our return value

            e.ReturnValue = doc.SelectSingleNode("/Result/Return").InnerText;

            // Now to update our context with new Variable Values
            // From here on this is supposed to be transparent

            foreach (XmlNode node in vars.ChildNodes)
                this.Action.Context.Variables[node.Attributes["Name"].Value] = node.Attributes["Value"].Value;
        }

        void remoteAction_AfterExecute(object sender, EventArgs e)
        {
            var remoteAction = (RemoteActionBase)sender;

            if (string.IsNullOrEmpty(remoteAction.OverriddenSourceDirectory) && string.IsNullOrEmpty(remoteAction.OverriddenTargetDirectory))
            {
                var remoteHelper = Privobex.BuildMaster.Agents.AgentHelper.CreateNewRemoteProxy(remoteAction.ServerId);
                if (remoteHelper.DirectoryEmpty(remoteAction.RemoteConfiguration.TargetDirectory))
                {
                    Log(MessageLevels.Debug, "Target directory unused; joining with source.");
                    remoteHelper.DeleteDirectories(remoteAction.RemoteConfiguration.TargetDirectory);
                    remoteHelper.MoveDirectory(remoteAction.RemoteConfiguration.SourceDirectory, remoteAction.RemoteConfiguration.TargetDirectory);
                }
                else
                {
                    Log(MessageLevels.Debug, "Target directory used. Abandoning source.");
                }
            }
        }
    }
}
