/*
 * Converts byte counts to size text and wraps small file-system jobs on System.IO, logging
 * exceptions through DebugerLog and reporting them as false. LoadFile, LoadTextFormFile and
 * SaveFile resolve names under PathSetting.PersistentDataPath. SaveAbsoluteFile and MoveFile take
 * full paths and first prepare the target through createDirectory and deleteFile.
 */
using System.IO;
using sdolib;

public static class FileUtils
{
    public static float GetFileMegabytes(int fileByteLen)
    {
        return GetFileMegabytes((long) fileByteLen);
    }

    public static float GetFileKilobyte(long fileByteLen)
    {
        var lenfloat = (float) fileByteLen;
        var kb = lenfloat / 1024.0f;
        return kb;
    }

    public static float GetFileMegabytes(long fileByteLen)
    {
        var lenfloat = (float) fileByteLen;
        // Binary units are used, so 1572864 bytes gives 1.5.
        var mb = lenfloat / 1024.0f / 1024.0f;
        return mb;
    }

    public static string GetFileMegabytesHumanString(int fileByteLen)
    {
        // M is not a numeric format specifier, so it prints as a literal suffix after two
        // decimals, for example 1.50M. KB below works the same way.
        return GetFileMegabytes(fileByteLen).ToString("0.00M");
    }

    public static string GetFileKilobyteHumanString(long fileByteLen)
    {
        return GetFileKilobyte(fileByteLen).ToString("0.00KB");
    }

    public static string GetFileMegabytesHumanString(long fileByteLen)
    {
        return GetFileMegabytes(fileByteLen).ToString("0.00M");
    }

    public static string GetFileHumanString(long fileLen)
    {
        // 1048576 is 1024 * 1024. For example, 1536 bytes gives 1.50KB and 512 gives 512B.
        if (fileLen >= 1048576)
        {
            return GetFileMegabytesHumanString(fileLen);
        }
        if (fileLen >= 1024)
        {
            return GetFileKilobyteHumanString(fileLen);
        }
        return string.Format("{0}B", fileLen);
    }
    /// <summary>
    /// 判断文件或目录是否存在
    /// </summary>
    /// <param name="name">文件名</param>
    /// <returns>true：存在；false：不存在。</returns>
    public static bool isExists(string name)
    {
        if(File.Exists(name))
        {
            return true;
        }
        else if(Directory.Exists(name))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 清空文件夹内所有文件
    /// </summary>
    /// <param name="folderName"></param>
    /// <returns></returns>
    public static bool clearFolder(string folderName)
    {
        bool ret = false;
        if (!Directory.Exists(folderName))
        {
            return ret;
        }
        try
        {
            // Only files directly in the folder are deleted and subfolders stay. Files removed
            // before an exception stay removed while the call returns false.
            string[] filePaths = Directory.GetFiles(folderName);
            foreach (string path in filePaths)
            {
                File.Delete(path);
            }
            ret = true;
        }
        catch (System.Exception e)
        {
            DebugerLog.LogError(e.Message);
            ret = false;
        }
        return ret;
    }
    //创建文件夹
    public static bool createDirectory(string directoryName)
    {
        bool ret = true;
        if (!Directory.Exists(directoryName))
        {
            try
            {
                // Any missing parent directories are created too, and an existing folder counts as
                // success.
                Directory.CreateDirectory(directoryName);
            }
            catch (System.Exception e)
            {
                DebugerLog.LogError(e.Message);
                ret = false;
            }
        }
        else
        {
            ret = true;
        }
        return ret;
    }
    //创建文件
    public static void createFile(string filePath)
    {
        if (File.Exists(filePath))
        {
            return;
        }
        // Closing the returned stream at once leaves an empty file and releases its handle.
        var fs = File.Create(filePath);
        fs.Close();
    }
    //删除文件
    public static bool deleteFile(string filePath)
    {
        bool ret = true;
        if (File.Exists(filePath))
        {
            try
            {
                File.Delete(filePath);
            }
            catch (System.Exception e)
            {
                DebugerLog.LogError(e.Message);
                ret = false;
            }
        }
        else
        {
            // A missing file returns false, just as a failed delete does.
            ret = false;
        }
        return ret;
    }
    
    public static byte[] LoadFile(string fileName)
    {
        // fileName is relative to the persistent data folder. A missing file yields null here,
        // while LoadTextFormFile yields an empty string.
        var filePath = PathSetting.PersistentDataPath + "/" + fileName;
        if (File.Exists(filePath))
        {
            return File.ReadAllBytes(filePath);
        }
        return null;
    }
    public static string LoadTextFormFile(string fileName)
    {
        var filePath = PathSetting.PersistentDataPath + "/" + fileName;
        if (File.Exists(filePath))
        {
            return File.ReadAllText(filePath);
        }
        return string.Empty;
    }
    public static bool SaveFile(string fileName, byte[] bytes)
    {
        var filePath = PathSetting.PersistentDataPath + "/" + fileName;
        // Null bytes mean delete the stored file, and the call reports success whether or not a
        // file existed.
        if (bytes == null)
        {
            FileUtils.deleteFile(filePath);
            return true;
        }
        FileStream fs;
        try
        {
            // File.Create truncates any existing file, so the old contents are replaced by bytes.
            fs = File.Create(filePath);
        }
        catch (System.Exception e)
        {
            DebugerLog.LogError(e.Message);
            return false;
        }
        fs.Write(bytes, 0, bytes.Length);
        fs.Close();

        return true;
    }
    //直接保存文件 以绝对路径
    public static bool SaveAbsoluteFile(string filePath, byte[] bytes)
    {
        try
        {
            // Parent folders are created first so File.Create has a directory to write into.
            FileUtils.createDirectory(Path.GetDirectoryName(filePath));
            FileUtils.deleteFile(filePath);
            FileStream fs = File.Create(filePath);
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }
        catch (System.Exception e)
        {
            DebugerLog.LogError(e.Message);
            return false;
        }
        return true;
    }
    public static bool MoveFile(string sourceFile,string destFile)
    {
		bool ret = false;
		// A missing source returns false without touching the destination.
		if (File.Exists(sourceFile))
		{
        try
        {
            FileUtils.createDirectory(Path.GetDirectoryName(destFile));
            // File.Move throws when the destination exists, so any old destination file is deleted
            // first.
            FileUtils.deleteFile(destFile);
            File.Move(sourceFile, destFile);
				ret = true;
        }
        catch (System.Exception e)
        {
            DebugerLog.LogError(e.Message);
				ret = false;
			}
		}
		return ret;
    }
}
