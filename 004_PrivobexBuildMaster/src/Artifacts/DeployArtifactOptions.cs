/*
 * Holds the settings for deploying one named artifact; the constructor validates the name and
 * turns on clearing of the target directory, while every other switch starts false until set.
 */
using System;
using System.IO;

namespace Privobex.BuildMaster.Artifacts
{
    public sealed class DeployArtifactOptions
    {
        public DeployArtifactOptions(string artifactName)
        {
            if (string.IsNullOrWhiteSpace(artifactName))
                throw new ArgumentNullException("artifactName");

            // Rejects any character the platform forbids in file names, because the name becomes
            // part of an artifact path; the message lists those characters.
            if (artifactName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                throw new ArgumentException("Artifact name must not contain invalid path characters: " + new string(Path.GetInvalidFileNameChars()));

            this.ArtifactName = artifactName;
            this.ClearTargetDirectory = true;
        }

        public string ArtifactName { get; private set; }

        public bool UseFurthestBuildForReferencedDeployable { get; set; }

        public bool DeployAsZipFile { get; set; }

        public bool ClearTargetDirectory { get; set; }

        public bool LogIndividualFiles { get; set; }
    }
}
