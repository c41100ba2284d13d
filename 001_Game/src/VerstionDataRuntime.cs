/*
 * Keeps the runtime record of installed version data: the package layout, version numbers, every
 * tracked file keyed by its path and the list of external package ids present on the device.
 * Callers add or remove file entries and package ids, then persist the whole record with Save and
 * load it back with the static Read. The binary layout written by Save is read back field by field
 * in the same order by Read, so both must change together. Priority-to-package mapping depends on
 * packageType and externalPackageCount, so these should be set before the mapping and HasPackage
 * are used.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Security.Cryptography;

using UnityEngine;
using sdolib;

/// <summary>
/// 管理VersionData
/// </summary>
[System.Serializable]
public class VerstionDataRuntime {
    public PackageType packageType;
    public VersionFrom versionForm;
    public int vCode;
    public bool release;
    public VersionInfo versionInfo = new VersionInfo();
    public string packageName = string.Empty;
    /// <summary>
    /// Package count used by the MultiPackage, LeastPackage and DynamicPackage layouts; also the
    /// value kept when Read finds no stored count.
    /// </summary>
    public int externalPackageCount = 2;
    /// <summary>
    /// Keyed by VersionFileData.file, so each file path has at most one entry.
    /// </summary>
    Dictionary<string, VersionFileData> allFiles = new Dictionary<string, VersionFileData>();
    /// <summary>
    /// AddPackageIdInLocal skips ids already present, but Read appends stored ids directly.
    /// </summary>
    List<int> localPackageList = new List<int>();

    public VerstionDataRuntime() { }

    /// <summary>
    /// 使用的外包数量
    /// </summary>
    public int ExtPackageCount {
        get {
            switch (packageType) {
                case PackageType.Whole:
                    return 0;
                case PackageType.OnePackage:
                    return 1;
                case PackageType.MultiPackage:
                case PackageType.LeastPackage:
                case PackageType.DynamicPackage:
                    return externalPackageCount;
                default:
                    return 0;
            }
        }
    }

    /// <summary>
    /// 获取所有的文件
    /// </summary>
    /// <returns>The all files.</returns>
    public VersionFileData[] GetAllFiles() {
        // Copies the values into a new array, so callers can't change the dictionary through the
        // result.
        List<VersionFileData> vfds = new List<VersionFileData>();
        vfds.AddRange(allFiles.Values);
        return vfds.ToArray();
    }

    /// <summary>
    /// 清除全部。
    /// </summary>
    public void ClearAll() {
        // Resets only layout, version, name, files and packages; release, versionForm,
        // externalPackageCount and vCode keep their values.
        versionInfo = new VersionInfo();
        packageName = string.Empty;
        allFiles.Clear();
        localPackageList.Clear();
        packageType = PackageType.None;
    }
    /// <summary>
    /// 获取所有机器上的外包
    /// </summary>
    /// <returns>The all local packages.</returns>
    public int[] GetAllLocalPackages() {
        return localPackageList.ToArray();
    }

    /// <summary>
    /// 删除本地文件
    /// </summary>
    /// <param name="file">File.</param>
    public void DeleteDataInLocal(string file) {
        if (allFiles.ContainsKey(file)) {
            DeleteDataInLocal(allFiles[file]);
        }
    }

    /// <summary>
    /// 删除本地文件
    /// </summary>
    /// <param name="vfd">Vfd.</param>
    public void DeleteDataInLocal(VersionFileData vfd) {
        // The entry is dropped from the dictionary for any location, but the file on disk is
        // deleted only for Persistent entries, at Util.DataPath joined directly with the stored
        // path.
        if (vfd == null) return;
        if (allFiles.ContainsKey(vfd.file)) {
            allFiles.Remove(vfd.file);
        }

        if (vfd.fileLocalType == FileLocationType.Persistent) {
            string filePath = Util.DataPath + vfd.file;
            FileUtils.deleteFile(filePath);
        }
    }
    /// <summary>
    /// 更新本地的信息
    /// </summary>
    /// <param name="vfd">Vfd.</param>
    public void AddDataInLocal(VersionFileData vfd) {
        // Stored under vfd.file, so vfd must not be null and its file path is the lookup key for
        // all other methods.
        Util.TryAddValue<string, VersionFileData>(allFiles, vfd.file, vfd);
    }

    public void AddPackageIdInLocal(int packageId) {
        if (!localPackageList.Contains(packageId)) {
            localPackageList.Add(packageId);
        }
    }

    public void RemovePackageIdInLocal(int packageId) {
        if (localPackageList.Contains(packageId)) {
            localPackageList.Remove(packageId);
        }
    }

    public void ClearPackageIdInLocal() {
        localPackageList.Clear();
    }

    public VersionFileData GetDataVersionFile(string file) {

        if (allFiles.ContainsKey(file)) {
            VersionFileData o = allFiles[file];
            return o;

        }

        return null;


    }

    public string GetRealPackageIDStr(int packageId) {
        switch (packageType) {
            case PackageType.Whole:
                return string.Empty;

            case PackageType.OnePackage:
                // The return runs whether or not the clamp did, so OnePackage gives "1" for 4 and
                // "0" for 0.
                if (packageId >= 1) packageId = 1; return packageId.ToString();

            case PackageType.MultiPackage:
            case PackageType.LeastPackage:
            case PackageType.DynamicPackage:
                // With externalPackageCount 2, id 3 gives an empty string while id 2 gives "2".
                if (packageId > externalPackageCount) return string.Empty;
                return packageId.ToString();


            default:
                return string.Empty;

        }
    }
    public int GetRealPackageId(int priority) {
        // Any negative priority maps to -1 before the layout is checked.
        if (priority <= -1) return -1;
        switch (packageType) {
            case PackageType.Whole:
                return 0;
            case PackageType.OnePackage:
                if (priority >= 1) return 1;
                return 0;
            case PackageType.MultiPackage:
            case PackageType.DynamicPackage:
                // With externalPackageCount 2, priority 5 maps to package 2 and priority 1 stays
                // 1.
                if (priority > externalPackageCount) return externalPackageCount;
                return priority;
            case PackageType.LeastPackage:
                // LeastPackage folds every positive priority into package 0, so priority 3 gives
                // 0.
                if (priority > 0) return 0;
                return priority;
            default:
                return priority;

        }
    }

    public bool HasPackage(int packageId) {
        // The id is treated as a priority and mapped first, so under LeastPackage HasPackage(2)
        // actually checks for package 0.
        int realPackageId = GetRealPackageId(packageId);
        return localPackageList.Contains(realPackageId);
    }

    public void Save(string path) {
        string filePath = Path.GetDirectoryName(path);
        // If the directory can't be created, nothing is written and no error is reported.
        if (!FileUtils.createDirectory(filePath)) {
            return;
        }

        try {
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
            using (stream) {

                BinaryWriter bw = new BinaryWriter(stream);
                // Layout: layout type, four version ints, file count then each file record,
                // package count then each id, then name, release flag, version source, external
                // count and vCode.
                bw.Write((int)packageType);
                bw.Write(versionInfo.majorVersion);
                bw.Write(versionInfo.minorVersion);
                bw.Write(versionInfo.buildVersion);
                bw.Write(versionInfo.internalVersion);

                bw.Write(allFiles.Count);
                foreach (var item in allFiles) {
                    WriteVersionFileData(bw, item.Value);
                }

                bw.Write(localPackageList.Count);
                foreach (var item in localPackageList) {
                    bw.Write(item);
                }
                bw.Write(packageName);
                bw.Write(release);
                bw.Write((int)versionForm);
                bw.Write(externalPackageCount);
                bw.Write(vCode);
            }

        }
        catch (Exception e) {
            // Write errors are only logged; the caller is not told the save failed.
            DebugerLog.Log(e.Message);
        }

    }

    public static VerstionDataRuntime Read(string path) {
        // A missing file yields an empty record with default values rather than null.
        if (!File.Exists(path)) { return new VerstionDataRuntime(); }
        FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
        VerstionDataRuntime vdr = null;
        using (stream) {

            BinaryReader br = new BinaryReader(stream);
            try {
                vdr = new VerstionDataRuntime();
                vdr.packageType = (PackageType)br.ReadInt32();
                vdr.versionInfo.majorVersion = br.ReadInt32();
                vdr.versionInfo.minorVersion = br.ReadInt32();
                vdr.versionInfo.buildVersion = br.ReadInt32();
                vdr.versionInfo.internalVersion = br.ReadInt32();
                int allLength = br.ReadInt32();
                vdr.allFiles.Clear();
                for (int i = 0; i < allLength; i++) {
                    VersionFileData vfd = new VersionFileData();
                    vdr.ReadVersionFileData(br, vfd);
                    vdr.AddDataInLocal(vfd);
                }
                int localPackageLength = br.ReadInt32();
                for (int i = 0; i < localPackageLength; i++) {
                    vdr.localPackageList.Add(br.ReadInt32());
                }

                // Each trailing field is read only while bytes remain, so a file that ends after
                // the package list keeps the defaults for the rest.
                if (br.PeekChar() != -1) {
                    vdr.packageName = br.ReadString();
                }
                if (br.PeekChar() != -1) {
                    vdr.release = br.ReadBoolean();
                }
                if (br.PeekChar() != -1) {
                    vdr.versionForm = (VersionFrom)br.ReadInt32();
                }
                if (br.PeekChar() != -1) {
                    vdr.externalPackageCount = br.ReadInt32();
                }
                if (br.PeekChar() != -1) {
                    vdr.vCode = br.ReadInt32();
                }
            }
            catch (Exception e) {
                // On a read error the partially loaded record is cleared but still returned, not
                // null.
                UnityEngine.Debug.Log(e.Message + e.StackTrace);
                vdr.ClearAll();
            }

            br.Close();
        }
        return vdr;

    }
    void WriteVersionFileData(BinaryWriter bw, VersionFileData vfd) {
        // Record layout: path string, crc as uint, priority int, compress flag, location as int;
        // ReadVersionFileData reads these in the same order.
        var md5Text = vfd.file;
        bw.Write(md5Text);
        bw.Write(vfd.crc);
        bw.Write(vfd.priority);
        bw.Write(vfd.compress);
        bw.Write((int)vfd.fileLocalType);
    }
    void ReadVersionFileData(BinaryReader br, VersionFileData vfd) {
        // Must mirror WriteVersionFileData exactly, or every later field in the stream is misread.
        vfd.file = br.ReadString();
        vfd.crc = br.ReadUInt32();
        vfd.priority = br.ReadInt32();
        vfd.compress = br.ReadBoolean();
        vfd.fileLocalType = (FileLocationType)br.ReadInt32();
    }


}
