using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Privobex.IO;
using Privobex.Serialization;
using Xunit;

namespace Privobex.Tests.Core
{
    public class SlimBinaryFormatterTests
    {
        [Fact]
        public void RoundTripsAnObjectGraphAndStopsAtItsEnd()
        {
            var written = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);
            var graph = new object[]
            {
                new List<SlimFileSystemInfo>
                {
                    new SlimFileInfo("/work/a.txt", written, 12345678901, FileAttributes.ReadOnly),
                    new SlimDirectoryInfo("/work/sub", written, FileAttributes.Directory)
                },
                new MaskingContext(new[] { "**.dll" }, new[] { "obj/**" }),
                new Dictionary<string, string> { ["a"] = "1" },
                new InvalidOperationException("failed")
            };

            var stream = new MemoryStream();
            SlimBinaryFormatter.Serialize(graph, stream);
            SlimBinaryFormatter.WriteLength(stream, 300);
            stream.Position = 0;

            var result = (object[])SlimBinaryFormatter.Deserialize(stream);
            Assert.Equal(300, SlimBinaryFormatter.ReadLength(stream));

            var infos = (List<SlimFileSystemInfo>)result[0];
            var file = Assert.IsType<SlimFileInfo>(infos[0]);
            Assert.Equal(("/work/a.txt", written, 12345678901L, FileAttributes.ReadOnly), (file.FullName, file.LastWriteTimeUtc, file.Size, file.Attributes));
            Assert.Equal("/work/sub", Assert.IsType<SlimDirectoryInfo>(infos[1]).FullName);
            var mask = (MaskingContext)result[1];
            Assert.Equal(new[] { "**.dll" }, mask.Includes);
            Assert.Equal(new[] { "obj/**" }, mask.Excludes);
            Assert.Equal("1", ((Dictionary<string, string>)result[2])["a"]);
            Assert.Equal("failed", ((InvalidOperationException)result[3]).Message);
        }

        [Theory]
        [InlineData(0, 1)]
        [InlineData(127, 1)]
        [InlineData(128, 2)]
        [InlineData(16384, 3)]
        [InlineData(int.MaxValue, 5)]
        public void LengthsTakeSevenBitsPerByte(int length, int size)
        {
            var stream = new MemoryStream();
            SlimBinaryFormatter.WriteLength(stream, length);

            Assert.Equal(size, stream.Length);
            stream.Position = 0;
            Assert.Equal(length, SlimBinaryFormatter.ReadLength(stream));
        }
    }
}
