/*
 * Holds a fixed list of twelve preload paths: four table binaries and eight asset bundles for base
 * UI, loading screens, message boxes and two images.
 */
using System.Collections.Generic;

public class MultiPackageFileManager : Singleton<MultiPackageFileManager>
{
    /// <summary>
    /// The declared size of 12 must equal the number of entries, or the array does not compile, so
    /// adding a path means raising the count too.
    /// </summary>
    public static string[] PreloadAssets = new string[12]
    {
        "Table/strings.bin"
        ,"Table/loadtips.bin"
        ,"Table/ModuleToggle.bin"
        ,"Table/PlatformLoadingTexture.bin"

        , "assets/customassets/ui/base/mouseeffectpanel.ab"
        , "assets/customassets/ui/base/maskpanel.ab"
        , "assets/customassets/ui/loading/firstloadingpanel.ab"
        , "assets/customassets/ui/loading/loadingiconpanel.ab"
        , "assets/customassets/ui/messagebox/messageboxpanel.ab"

        , "assets/customassets/ui/messagebox/messageboxpanelbig.ab"
        , "icon/activity/logo_1.ab"
        , "icon/bg/firstloading_bg.ab"
    };

    public bool AddFile(string strFilePath)
    {
        return false;
    }


    /// <summary>
    /// 返回当前需要加载的文件列表
    /// </summary>
    /// <returns></returns>
    public Dictionary<string, int> GetFiles()
    {
        return null;
    }

    public void WriteXml()
    {
    }  

}
