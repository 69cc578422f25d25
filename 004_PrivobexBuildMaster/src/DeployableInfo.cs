using System;
using static Privobex.BuildMaster.Data.Tables;

namespace Privobex.BuildMaster
{
    /// <summary>
    /// Describes a deployable of a release, including whether it was imported from another application.
    /// </summary>
    [Serializable]
    public sealed class DeployableInfo
    {
        /// <summary>
        /// Throws on a null row.
        /// </summary>
        public DeployableInfo(ReleaseDeployables_Extended releaseDeployable)
        {
            if (releaseDeployable == null)
            {
                throw new ArgumentNullException(nameof(releaseDeployable));
            }

            ApplicationId = releaseDeployable.Application_Id;
            ApplicationName = releaseDeployable.Application_Name;
            DeployableId = releaseDeployable.Deployable_Id;
            DeployableName = releaseDeployable.Deployable_Name;
            ImportedFromApplicationId = releaseDeployable.Referenced_Application_Id;
            ImportedFromApplicationName = releaseDeployable.Referenced_Application_Name;
            // For an imported deployable the referenced release wins; otherwise the row's own
            // release is used.
            ReleaseNumber = releaseDeployable.Referenced_Release_Number ?? releaseDeployable.Release_Number;
            ReleaseId = releaseDeployable.Referenced_Release_Id ?? releaseDeployable.Release_Id;
        }

        /// <summary>
        /// Returns the source application ID.
        /// </summary>
        public int ApplicationId { get; }
        /// <summary>
        /// Returns the source application name.
        /// </summary>
        public string ApplicationName { get; }
        /// <summary>
        /// Returns the deployable ID.
        /// </summary>
        public int DeployableId { get; }
        /// <summary>
        /// Returns the deployable name.
        /// </summary>
        public string DeployableName { get; }
        /// <summary>
        /// If this is an imported deployable from another application, return its original application ID.
        /// </summary>
        public int? ImportedFromApplicationId { get; }
        /// <summary>
        /// If this is an imported deployable from another application, return its original application name.
        /// </summary>
        public string ImportedFromApplicationName { get; }
        /// <summary>
        /// Indicated whether the deployable is an imported deployable.
        /// </summary>
        public bool IsImported => ImportedFromApplicationId != null && ImportedFromApplicationId != ApplicationId;
        /// <summary>
        /// Returns the release number of the release reference.
        /// </summary>
        public string ReleaseNumber { get; }
        /// <summary>
        /// Returns the release ID of the release reference.
        /// </summary>
        public int? ReleaseId { get; }

        public override string ToString()
        {
            // Imported deployables are shown with their source application, for example
            // "OtherApp::Web"; local ones by name only.
            if (!IsImported)
                return this.DeployableName;
            else
                return ImportedFromApplicationName + "::" + DeployableName;
        }
    }
}
