/*
 * Copies a file into consecutive parts of at most partSize bytes through a one-megabyte buffer,
 * reporting percent read, then deletes the source and returns the part count.
 */
using System;
using System.IO;

namespace PS3Splitter
{
    /// <summary>
    /// Splits a file into parts file.66600, file.66601, ... beside it, then deletes it.
    /// </summary>
    public static class FileSplitter
    {
        public static int Split(string path, long partSize, IProgress<int> progress)
        {
            var buffer = new byte[1 << 20];
            int parts = 0, read;
            using (var input = File.OpenRead(path))
            {
                // An empty file yields zero parts.
                while (input.Position < input.Length)
                {
                    using (var output = File.Create(path + ".666" + parts++.ToString("00")))
                    {
                        // Reads are capped at the room left in the part, so no part exceeds
                        // partSize.
                        while (output.Length < partSize && (read = input.Read(buffer, 0, (int)Math.Min(buffer.Length, partSize - output.Length))) > 0)
                        {
                            output.Write(buffer, 0, read);
                            progress.Report((int)(input.Position * 100 / input.Length));
                        }
                    }
                }
            }
            File.Delete(path);
            return parts;
        }
    }
}
