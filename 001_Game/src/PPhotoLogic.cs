/*
 * Offers static photo, file and account calls that forward to PCommonLogic.CallPlatformMethod,
 * naming the target method by string. That method takes params string[], so every int argument is
 * turned into a string first. Arguments keep the order the caller gives them.
 */
#region 拍照和上传的接口
public class PPhotoLogic
{
#region 设置账号
/// <summary>
/// accounttime is sent as its decimal text, so 3600 becomes "3600", placed between accountid and
/// sessionkey.
/// </summary>
public static void setAccount(string accountid,int accounttime,string sessionkey,string roleid)
{PCommonLogic.CallPlatformMethod("setAccount",accountid,accounttime.ToString(),sessionkey,roleid);}
#endregion
#region 拍照和选择照片接口
/// <summary>
/// width and height go as text ahead of extraData, so 640 and 480 become "640" and "480".
/// </summary>
public static void takePhoto(int width,int height,string extraData)
{PCommonLogic.CallPlatformMethod("takePhoto",width.ToString(),height.ToString(),extraData);}
public static void pickPhoto(int width,int height,string extraData)
{PCommonLogic.CallPlatformMethod("pickPhoto",width.ToString(),height.ToString(),extraData);}
#endregion
#region 上传接口
public static void uploadPhoto(string filePath,string extraData)
{PCommonLogic.CallPlatformMethod("uploadPhoto",filePath,extraData);}
#endregion
public static void deletePhoto(string fileId,string extraData)
{PCommonLogic.CallPlatformMethod("deletePhoto",fileId,extraData);}
public static void queryPhoto(string fileId,string extraData)
{PCommonLogic.CallPlatformMethod("queryPhoto",fileId,extraData);}
public static void downloadPhoto(string fileId,string imgUrl,string extraData)
{PCommonLogic.CallPlatformMethod("downloadPhoto",fileId,imgUrl,extraData);}
public static void uploadFile(int fileType,string filePath,string extraData)
{PCommonLogic.CallPlatformMethod("uploadFile",fileType.ToString(),filePath,extraData);}
public static void deleteFile(string fileId,string extraData)
{PCommonLogic.CallPlatformMethod("deleteFile",fileId,extraData);}
public static void queryFile(string fileId,string extraData)
{PCommonLogic.CallPlatformMethod("queryFile",fileId,extraData);}
public static void downloadFile(string fileId,string fileUrl,string extraData)
{PCommonLogic.CallPlatformMethod("downloadFile",fileId,fileUrl,extraData);}}
#endregion
