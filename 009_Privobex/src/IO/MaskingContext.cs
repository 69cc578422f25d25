using System.Collections.Generic;
using System.Linq;
using Privobex.Serialization;

namespace Privobex.IO
{
    /// <summary>
    /// The include and exclude masks that select files below a directory.
    /// </summary>
    [SlimSerializable]
    public sealed class MaskingContext
    {
        public MaskingContext(IEnumerable<string> includes, IEnumerable<string> excludes)
        {
            this.Includes = (includes ?? Enumerable.Empty<string>()).ToArray();
            this.Excludes = (excludes ?? Enumerable.Empty<string>()).ToArray();
        }

        public string[] Includes { get; }
        public string[] Excludes { get; }
    }
}
