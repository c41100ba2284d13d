/*
 * Round-trips two files, one text and one binary in a subfolder, through an archive and back,
 * checking their contents and that the subfolder path survives.
 */
using System;
using System.IO;
using Xunit;

public class ZipCompressTests
{
    [Fact]
    public void FilesArePackedIntoOneArchiveAndUnpacked()
    {
        // Each run gets its own temp folder, and the trailing slash matters because every path
        // below is built by string concatenation.
        string root = Path.Combine(Path.GetTempPath(), "game-zip-" + Guid.NewGuid().ToString("N")) + "/";
        try
        {
            Directory.CreateDirectory(root + "in/sub");
            File.WriteAllText(root + "in/a.txt", "first file");
            File.WriteAllBytes(root + "in/sub/b.bin", new byte[] { 0, 1, 2, 250, 251 });

            // Entries are expected relative to in/, so they come back as out/a.txt and
            // out/sub/b.bin.
            ZipCompress.CompressFileZip(new[] { root + "in/a.txt", root + "in/sub/b.bin" }, root + "pack.zip", root + "in/");
            ZipCompress.UnCompressFileZip(File.ReadAllBytes(root + "pack.zip"), root + "out/", false);

            Assert.Equal("first file", File.ReadAllText(root + "out/a.txt"));
            Assert.Equal(new byte[] { 0, 1, 2, 250, 251 }, File.ReadAllBytes(root + "out/sub/b.bin"));
        }
        finally
        {
            Directory.Delete(root, true);
        }
    }
}
