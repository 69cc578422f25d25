using System;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    /// <summary>
    /// Package passed between BuildMaster and an Agent when 
    ///  performing a RemoteMethod.Execute.
    /// </summary>
    [Serializable]
    public struct PackagedRemoteAction
    {
        /// <summary>
        /// Sent as the package argument of IAgent.ExecuteCommand; all three parts travel as
        /// strings.
        /// </summary>
        public string ActionXml;
        public string ExecutionContextB64;
        public string RemoteConfigB64;
    }
}
