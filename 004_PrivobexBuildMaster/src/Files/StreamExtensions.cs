namespace Privobex.BuildMaster.Files
{
    using System;
    using System.IO;

    /// <summary>
    /// Stream class extensions
    /// </summary>
    public static class StreamExtensions
    {
        /// <summary>
        /// Copies the stream to a target.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        public static void CopyTo(this Stream source, Stream target)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (target == null)
                throw new ArgumentNullException("target");

            // Reads in 4096-byte chunks until Read returns 0, and neither stream is rewound or
            // closed afterward.
            byte[] buffer = new byte[4096];
            int length = source.Read(buffer, 0, buffer.Length);
            while (length > 0)
            {
                target.Write(buffer, 0, length);
                length = source.Read(buffer, 0, buffer.Length);
            }
        }
    }
}
