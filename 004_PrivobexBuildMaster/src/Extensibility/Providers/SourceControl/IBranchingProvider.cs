namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Source control provider which supports VCS and mainline branching.
    /// </summary>
    public interface IBranchingProvider
    {
        /// <summary>
        /// When true, Branch must be given a non-null comment.
        /// </summary>
        bool RequiresComment { get; }

        /// <summary>
        /// Labels (tags) the source at the specified path with the specified label.
        /// </summary>
        /// <param name="sourcePath">Path to perform labeling.</param>
        /// <param name="toPath">Path to store the branch/label.</param>
        /// <param name="comment">Comment; can be null if RequiresComments is false.</param>
        void Branch(string sourcePath, string toPath, string comment);
    }
}
