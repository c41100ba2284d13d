/*
 * Compresses and decompresses data with GZip through SharpZipLib, both as in-memory byte arrays
 * and as files. Encode and Decode wrap the private zip and unzip helpers. The static byte[]
 * overloads route through one shared instance that is created on first use. Files are handled
 * either as a single gzip stream or as a bundle: an Int32 entry count, then for each entry a
 * BinaryWriter string name, an Int32 length and that many bytes of the entry gzipped on its own.
 * CompressFileZip(string[], ...) writes that bundle, and the UnCompressFileZip overloads with
 * singleFile false read it back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.GZip;
using UnityEngine;

/// <summary>
/// Implements the Encode/Decode pair as gzip compress and decompress of a whole byte array.
/// </summary>
public class ZipCompress : libSpeex.ICompress
{
    /// <summary>
    /// Shared instance used by the static byte[] helpers. It is created on first use and holds no
    /// other state, so one instance serves every call.
    /// </summary>
    private static ZipCompress defaultCompress;

    #region zip
    public byte[] Encode(byte[] data)
    {
        return zip(data);
    }

    public byte[] Decode(byte[] data)
    {
        return unzip(data);
    }

    /// <summary>
    /// Gzips the whole array in memory. Disposing the gzip stream at the end of the using block
    /// writes its footer, which is why the result is read from outStream only after that block.
    /// </summary>
    byte[] zip(byte[] data)
    {
        //压缩的源内存流  
        MemoryStream stream = new MemoryStream(data);
        //压缩的目标内存流存压缩中的数据  
        MemoryStream outStream = new MemoryStream();
        //建立一个输出压缩流  
        using (GZipOutputStream zipStream = new GZipOutputStream(outStream))
        {
            //从源流读数据,写到压缩流  
            stream.WriteTo(zipStream);
        }

        stream.Close();
        byte[] reData = outStream.ToArray();
        outStream.Close();
        return reData;
    }

    /// <summary>
    /// Reverses zip. It reads the gzip stream to its end and returns the decompressed bytes.
    /// </summary>
    byte[] unzip(byte[] data)
    {
        //的将传入的数据转换为压缩流  
        GZipInputStream stream = new GZipInputStream(new MemoryStream(data));
        // Makes closing the gzip stream also close the MemoryStream it wraps.
        stream.IsStreamOwner = true;
        //建立目标内存流  
        MemoryStream outstream = new MemoryStream();
        //压缩流数据读到内存流中  
        CopyStream(stream, outstream);
        stream.Close();
        //返回内存流中的数据  
        byte[] reData = outstream.ToArray();
        outstream.Close();
        return reData;
    }

    #endregion

    #region 文件解压缩

    /// <summary>
    /// Copies in 32 KiB chunks until Read returns 0. The output stream is left open for the caller.
    /// </summary>
    static void CopyStream(System.IO.Stream input, System.IO.Stream output)
    {
        byte[] buffer = new byte[32768];
        while (true)
        {
            int read = input.Read(buffer, 0, buffer.Length);
            if (read <= 0)
                return;
            output.Write(buffer, 0, read);
        }
    }

    /// <summary>
    /// 解压缩文件
    /// </summary>
    /// <param name="inFile">解压缩</param>
    /// <param name="outFile">保存文件</param>
    public static void UnCompressFileZip(string inFile, string outFile, bool singleFile = true)
    {
        if (!File.Exists(inFile))
        {
            throw new System.Exception("not found file:" + inFile);
        }
        string errorMsg = string.Empty;
        // Single-file mode treats the whole input file as one gzip stream. Otherwise the file is
        // read as a bundle of separately gzipped entries.
        if (singleFile)
        {
            bool exchange = false;
            if (inFile == outFile)
            {
                inFile = inFile + "temp";
                // When input and output are the same path, the source is first renamed with a
                // "temp" suffix so the output can be created at the original path. The renamed
                // copy is deleted at the end on success, or moved back on failure, before any
                // collected error is rethrown.
                File.Move(outFile, inFile);
                exchange = true;
            }
            // Opened after the rename, so this reads the temp copy when the input and output paths
            // are the same.
            System.IO.FileStream file = new System.IO.FileStream(inFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            GZipInputStream zipStream = new GZipInputStream(file);

            string path = System.IO.Path.GetDirectoryName(outFile);
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }
            System.IO.FileStream outStream = new System.IO.FileStream(outFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);

            // Errors during the copy are only recorded here. This lets the streams close and the
            // temp copy be restored before the message is rethrown at the end. Errors from opening
            // the streams above are not caught.
            try
            {
                CopyStream(zipStream, outStream);
                outStream.Flush();
            }
            catch (System.Exception ex)
            {
                errorMsg = ex.Message;
            }
            finally
            {
                outStream.Close();
                file.Close();
            }
            if (exchange)
            {
                if (string.IsNullOrEmpty(errorMsg))
                {
                    File.Delete(inFile);
                }
                else
                {
                    // On failure the partial output is removed and the original file is moved back
                    // to its own name.
                    File.Delete(outFile);
                    File.Move(inFile, outFile);
                }
            }
        }
        else
        {
            //文件数量 int
            //文件名 string
            //longth 文件长度 int
            //文件内容 byte[] 
            System.IO.FileStream file = new System.IO.FileStream(inFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            BinaryReader br = new BinaryReader(file);
            try
            {
                // Reads the layout written by CompressFileZip(string[], ...). Each entry is
                // decoded and written to outFile plus its name. This overload creates no
                // directories, so any subfolders in entry names must already exist.
                int count = br.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    string fileName = br.ReadString();
                    int contentLengt = br.ReadInt32();

                    byte[] content = br.ReadBytes(contentLengt);
                    byte[] newContent = UnCompressFileZip(content);
                    File.WriteAllBytes(GetEntryPath(outFile, fileName), newContent);
                }
            }
            catch (System.Exception ex)
            {
                errorMsg = ex.Message;
            }
            finally
            {
                br.Close();
                file.Close();
            }

        }
        // Only the message of the caught exception is carried over, wrapped in a new Exception.
        if (!string.IsNullOrEmpty(errorMsg))
        {
            throw new System.Exception(errorMsg);
        }
    }


    public static void UnCompressFileZip(BinaryReader br, string outFile)
    {

    }

    /// <summary>
    /// Rejects any name with a ".." segment, split on both slash kinds. Otherwise it concatenates
    /// without adding a separator, so outFile should end with one. For example, "out/" plus
    /// "a/b.txt" gives "out/a/b.txt".
    /// </summary>
    private static string GetEntryPath(string outFile, string fileName)
    {
        foreach (string part in fileName.Split('/', '\\'))
        {
            if (part == "..")
            {
                throw new System.Exception("invalid file name:" + fileName);
            }
        }
        return outFile + fileName;
    }

    /// <summary>
    /// 解压缩文件
    /// </summary>
    /// <param name="bytes">解压缩</param>
    /// <param name="outFile">保存文件</param>
    public static void UnCompressFileZip(byte[] bytes, string outFile, bool singleFile = true, System.Func<string, bool> childCompress = null, Action<string, float> progressCallBack = null)
    {
        // In single-file mode the whole array is one gzip stream. The parent directory of outFile
        // is created if missing.
        if (singleFile)
        {
            string path = System.IO.Path.GetDirectoryName(outFile);
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            byte[] newBytes = UnCompressFileZip(bytes);
            File.WriteAllBytes(outFile, newBytes);
        }
        else
        {
            //文件数量 int
            //文件名 string
            //longth 文件长度 int
            //文件内容 byte[] 
            MemoryStream ms = new MemoryStream(bytes);
            BinaryReader br = new BinaryReader(ms);

            int count = br.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                string fileName = br.ReadString();
                int contentLengt = br.ReadInt32();

                byte[] content = br.ReadBytes(contentLengt);
                byte[] newContent = UnCompressFileZip(content);

                // Entries for which the predicate returns true were gzipped twice, so they are
                // decoded a second time.
                if (childCompress != null && childCompress(fileName))
                {
                    newContent = UnCompressFileZip(newContent);
                }

                string outPath = GetEntryPath(outFile, fileName);
                // Creates the entry's own directory, so nested names such as "a/b.txt" work here.
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(outPath)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(outPath));
                }
                File.WriteAllBytes(outPath, newContent);
                if (progressCallBack != null)
                {
                    // Progress is reported after each write as i/count, taken before the
                    // increment. With 4 entries it reports 0, 0.25, 0.5 and 0.75.
                    float progress = (float)i / (float)count;
                    progressCallBack(fileName, progress);
                }
            }
            ms.Close();
            br.Close();
        }
    }

    /// <summary>
    /// 解压缩
    /// </summary>
    public static byte[] UnCompressFileZip(byte[] bytes)
    {
        // Creates the shared instance on first use. Both static byte[] helpers share it.
        if (defaultCompress == null)
        {
            defaultCompress = new ZipCompress();
        }
        return defaultCompress.Decode(bytes);
    }

    /// <summary>
    /// 压缩文件
    /// </summary>
    public static byte[] CompressFileZip(byte[] bytes)
    {
        if (defaultCompress == null)
        {
            defaultCompress = new ZipCompress();
        }
        return defaultCompress.Encode(bytes);
    }

    /// <summary>
    /// A missing file gives an empty array instead of an exception. Otherwise the whole file is
    /// read into memory and gzipped.
    /// </summary>
    public static byte[] CompressFileZip(string path)
    {
        if (!File.Exists(path))
        {
            return new byte[0];
        }
        System.IO.FileStream file = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
        byte[] bytes = new byte[file.Length];
        file.Read(bytes, 0, (int)file.Length);
        file.Close();
        return CompressFileZip(bytes);
    }

    /// <summary>
    /// 多文件压缩到单个文件
    /// </summary>
    /// <param name="infiles">传入一个文件地址数组</param>
    /// <param name="outFile">传出文件地址</param>
    public static void CompressFileZip(string[] infiles, string outFile, string basePath = "", Action<string, float> progressCallBack = null)
    {
        string path = System.IO.Path.GetDirectoryName(outFile);
        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }
        System.IO.FileStream outputStream = System.IO.File.Open(outFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
        //使用二进制写入
        System.IO.BinaryWriter writer = new System.IO.BinaryWriter(outputStream);
        //写入文件的数量
        writer.Write(infiles.Length);
        int Length = infiles.Length;
        int count = 0;
        for (int i = 0; i < Length; i++)
        {
            string infile = infiles[i];
            string fileName = infile;
            if (basePath != string.Empty)
            {
                // Drops the first basePath.Length characters without checking that the path really
                // starts with basePath. For example, basePath "res/" and "res/a/b.txt" give the
                // name "a/b.txt".
                fileName = fileName.Remove(0, basePath.Length);
            }
            //写入文件的名字
            writer.Write(fileName);
            byte[] bytes = CompressFileZip(infile);
            //写入读取区间的长度（方便读取）
            writer.Write(bytes.Length);
            //写入区间的内容
            writer.Write(bytes);
            // Flushing after each entry keeps the file up to date while progress is reported.
            writer.Flush();

            count++;
            if (progressCallBack != null)
            {
                // Unlike the bundle reader, this counts after the increment, so the last call
                // reports 1.
                float progress = (float)count / (float)Length;
                progressCallBack(infile, progress);
            }
        }
        //写入完毕
        writer.Close();
        outputStream.Close();
    }

    /// <summary>
    /// 压缩文件
    /// </summary>
    /// <param name="inFile">待压缩文件</param>
    /// <param name="outFile">保存文件</param>
    public static void CompressFileZip(string inFile, string outFile)
    {
        // A missing input returns quietly and creates no output file.
        if (!File.Exists(inFile))
        {
            return;
        }
        System.IO.FileStream file = new System.IO.FileStream(inFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
        string path = System.IO.Path.GetDirectoryName(outFile);
        if (!System.IO.Directory.Exists(path))
        {
            System.IO.Directory.CreateDirectory(path);
        }
        System.IO.FileStream outputStream = System.IO.File.Open(outFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Write);
        // Streams the whole input into one gzip stream. Disposing it at the end of the block
        // writes the footer before the output file is closed.
        using (GZipOutputStream outStream = new GZipOutputStream(outputStream))
        {
            byte[] reData = new byte[file.Length];
            file.Read(reData, 0, (int)file.Length);
            outStream.Write(reData, 0, (int)file.Length);
        }

        outputStream.Close();
        file.Close();
    }

    #endregion
}
