/*
 * Checks with xUnit that splitting ten bytes into parts of four yields three ordered parts whose
 * bytes rejoin to the original, and that the source is removed.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace PS3Splitter
{
    public class FileSplitterTests
    {
        [Fact]
        public void SplitWritesNumberedPartsInOrderAndDeletesTheFile()
        {
            var path = Path.GetTempFileName();
            var bytes = Enumerable.Range(0, 10).Select(i => (byte)i).ToArray();
            File.WriteAllBytes(path, bytes);

            Assert.Equal(3, FileSplitter.Split(path, 4, new Progress<int>()));

            var parts = new[] { ".66600", ".66601", ".66602" }.Select(s => File.ReadAllBytes(path + s)).ToArray();
            // The last part holds the two leftover bytes.
            Assert.Equal(new[] { 4, 4, 2 }, parts.Select(p => p.Length));
            Assert.Equal(bytes, parts.SelectMany(p => p));
            Assert.False(File.Exists(path));
        }
    }
}
