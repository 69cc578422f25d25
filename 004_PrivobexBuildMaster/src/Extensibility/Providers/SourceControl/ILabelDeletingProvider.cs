namespace Privobex.BuildMaster.Extensibility.Providers.SourceControl
{
    /// <summary>
    /// Implemented by source control providers that can delete a label.
    /// </summary>
    public interface ILabelDeletingProvider
    {
        /// <summary>
        /// Deletes a source control label.
        /// </summary>
        /// <param name="label">The label to delete.</param>
        /// <param name="sourcePath">The source control path containing it.</param>
        void DeleteLabel(string label, string sourcePath);
    }
}
