using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Privobex.BuildMaster.Files;
using Xunit;

namespace Privobex.Tests.Extensibility
{
    public sealed class FileEntryTests
    {
        private static readonly DateTime Modified = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);

        [Fact]
        public void NamePathOrdinalNeedsNameAndPath()
        {
            var a = new FileEntryInfo("a.txt", "/x/a.txt");

            Assert.True(SystemEntryInfoComparer.NamePathOrdinal.Equals(a, new FileEntryInfo("a.txt", "/x/a.txt")));
            Assert.False(SystemEntryInfoComparer.NamePathOrdinal.Equals(a, new FileEntryInfo("a.txt", "/y/a.txt")));
            Assert.False(SystemEntryInfoComparer.NamePathOrdinal.Equals(a, new FileEntryInfo("A.txt", "/x/a.txt")));
            Assert.False(SystemEntryInfoComparer.NamePathOrdinal.Equals(a, null));
            Assert.Equal(a, new FileEntryInfo("a.txt", "/x/a.txt"));
        }

        [Fact]
        public void NameOrdinalIgnoresThePath()
        {
            var a = new FileEntryInfo("a.txt", "/x/a.txt");
            var b = new FileEntryInfo("a.txt", "/y/a.txt");

            Assert.True(SystemEntryInfoComparer.NameOrdinal.Equals(a, b));
            Assert.Equal(SystemEntryInfoComparer.NameOrdinal.GetHashCode(a), SystemEntryInfoComparer.NameOrdinal.GetHashCode(b));
            Assert.False(SystemEntryInfoComparer.NameOrdinal.Equals(a, new FileEntryInfo("b.txt", "/x/b.txt")));
        }

        [Theory]
        [InlineData(10, 0, true)]
        [InlineData(11, 0, false)]
        [InlineData(10, 1, false)]
        public void NameOrdinalExtendedComparesSizeAndDateOfExtendedEntries(long size, int secondsLater, bool equal)
        {
            var a = new ExtendedFileEntryInfo("a.txt", "/x/a.txt", 10, Modified, FileAttributes.Normal);
            var b = new ExtendedFileEntryInfo("a.txt", "/y/a.txt", size, Modified.AddSeconds(secondsLater), FileAttributes.Normal);

            Assert.Equal(equal, SystemEntryInfoComparer.NameOrdinalExtended.Equals(a, b));
        }

        [Fact]
        public void NameOrdinalExtendedFallsBackToTheNameForPlainEntries()
        {
            var extended = new ExtendedFileEntryInfo("a.txt", "/x/a.txt", 10, Modified, FileAttributes.Normal);

            Assert.True(SystemEntryInfoComparer.NameOrdinalExtended.Equals(extended, new FileEntryInfo("a.txt", "/y/a.txt")));
            Assert.False(SystemEntryInfoComparer.NameOrdinalExtended.Equals(extended, new FileEntryInfo("b.txt", "/x/a.txt")));
        }

        [Fact]
        public void ExtendedHashedEntrySerializesWithItsHash()
        {
            var entry = (ExtendedHashedFileEntryInfo)Activator.CreateInstance(typeof(ExtendedHashedFileEntryInfo), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { "a.txt", "/x/a.txt", 10L, Modified, FileAttributes.Normal, "abc123" }, null);
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();

            formatter.Serialize(stream, entry);
            stream.Position = 0;
            var copy = (ExtendedHashedFileEntryInfo)formatter.Deserialize(stream);

            Assert.Equal("/x/a.txt", copy.Path);
            Assert.Equal(10, copy.Size);
            Assert.Equal("abc123", copy.FileHash);
        }

        [Fact]
        public void DirectoryFlattensDepthFirstWithItsFiles()
        {
            var tree = new DirectoryEntryInfo(
                "root",
                "/root",
                new[]
                {
                    new DirectoryEntryInfo("a", "/root/a", new[] { new DirectoryEntryInfo("b", "/root/a/b") }, new[] { new FileEntryInfo("1.txt", "/root/a/1.txt") }),
                    new DirectoryEntryInfo("c", "/root/c")
                },
                new[] { new FileEntryInfo("0.txt", "/root/0.txt") });

            Assert.Equal(new[] { "/root", "/root/0.txt", "/root/a", "/root/a/1.txt", "/root/a/b", "/root/c" }, Array.ConvertAll(System.Linq.Enumerable.ToArray(tree.FlattenWithFiles()), e => e.Path));
        }

        [Theory]
        [InlineData(TextDifferenceType.Delete, "x", "Deleted: x")]
        [InlineData(TextDifferenceType.Insert, "x", "Inserted: x")]
        [InlineData(TextDifferenceType.Equal, "x", "x")]
        [InlineData(TextDifferenceType.Equal, null, "")]
        public void TextDifferenceFormatsItsKind(TextDifferenceType type, string text, string expected)
        {
            Assert.Equal(expected, NewTextDifference(type, text).ToString());
        }

        [Fact]
        public void TextDifferencesAreEqualOnTypeAndText()
        {
            var insert = NewTextDifference(TextDifferenceType.Insert, "x");

            Assert.Equal(insert, NewTextDifference(TextDifferenceType.Insert, "x"));
            Assert.NotEqual(insert, NewTextDifference(TextDifferenceType.Delete, "x"));
            Assert.NotEqual(insert, NewTextDifference(TextDifferenceType.Insert, "y"));
            Assert.False(insert.Equals(null));
        }

        /// <summary>
        /// The product builds its differences through the internal constructor.
        /// </summary>
        private static TextDifference NewTextDifference(TextDifferenceType type, string text)
        {
            return (TextDifference)Activator.CreateInstance(typeof(TextDifference), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { type, text }, null);
        }
    }
}
