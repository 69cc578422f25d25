/*
 * Bit-flag scopes in which each member after Legacy is a distinct power of two, so scopes combine,
 * e.g. Release | Deployment is 2560.
 */
using System;

namespace Privobex.BuildMaster.Variables
{
    [Flags]
    public enum BuildMasterVariableScope
    {
        /// <summary>
        /// Legacy is 0, so HasFlag(Legacy) is true for every value and a bit test cannot detect it.
        /// </summary>
        Legacy = 0,
        Global = 1,
        Environment = 2,
        ServerRole = 4,
        Server = 8,
        Pipeline = 16,
        PipelineStage = 32,
        ApplicationGroup = 64,
        Application = 128,
        Deployable = 256,
        Release = 512,
        Package = 1024,
        Deployment = 2048
    }
}
