using System;
using System.IO;

/// <summary>
/// The CRC-32 of a file, as the version data records it for each file (SharpZipLib's checksum).
/// </summary>
public static class Crc32
{
    public static uint GetFileCRC32(string path)
    {
        ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();
        byte[] buffer = new byte[81920];
        using (FileStream stream = File.OpenRead(path))
        {
            int read;
            while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                crc.Update(new ArraySegment<byte>(buffer, 0, read));
            }
        }
        return (uint)crc.Value;
    }
}
