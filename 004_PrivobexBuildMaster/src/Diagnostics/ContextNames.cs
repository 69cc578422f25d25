/*
 * Holds the context names for the web application, the service and the agent, plus None as the
 * empty string, and checks a given name against them.
 */
using System;

namespace Privobex.BuildMaster.Diagnostics
{
    /// <summary>
    /// Contextual name strings for use in all of BuildMaster.
    /// </summary>
    public static class ContextNames
    {
        public static string Web = "BM-WebApplication";
        public static string Service = "BM-Service";
        public static string Agent = "BM-Agent";
        public static string None = string.Empty;

        public static string[] ToArray()
        {
            // None is left out, so only the three real contexts are returned.
            return new string[] { Web, Service, Agent };
        }

        internal static void Validate(string name)
        {
            // A null name throws, because None is the empty string and not null.
            if (name != Web && name != Service && name != Agent && name != None)
                throw new ArgumentOutOfRangeException("name");
        }
    }
}
