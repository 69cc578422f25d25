/*
 * Adds a size and a last-modified date to a file entry.
 */
using System;

namespace Privobex.BuildMaster.Files
{
    public interface IExtendedFileEntry
    {
        long Size { get; }
        DateTime LastModifiedDate { get; }
    }
}
