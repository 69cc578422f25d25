/*
 * Holds the request for a directory listing: the path, whether to recurse and whether to include
 * the root path.
 */
using System;

namespace Privobex.BuildMaster.Files
{
    [Serializable]
    public sealed class GetDirectoryEntryCommand
    {
        public GetDirectoryEntryCommand()
        {
        }

        public string Path { get; set; }
        public bool Recurse { get; set; }
        public bool IncludeRootPath { get; set; }

        public override string ToString() => this.Path ?? string.Empty;
    }
}
