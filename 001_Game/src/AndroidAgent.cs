/*
 * Bridges Unity C# code to Android Java classes through JNI wrappers. Awake caches the current
 * Unity activity and three Java utility class handles in instance fields. Instance methods then
 * send SDK calls to the activity by method name, mostly through CallSdkApi, and send photo,
 * storage and misc calls to the utility classes. When the target handle is null, they log and skip
 * the call. Static query methods share one Java class handle, commonClass, which the first of them
 * to run creates and every later call reuses. Instance methods depend on Awake having run first.
 */
using System;using System.Collections.Generic;using System.Text;using UnityEngine;public class AndroidAgent:MonoBehaviour{AndroidJavaObject mActivity;AndroidJavaClass mPhotoUtilsClass;AndroidJavaClass mStorageUtilsClass;AndroidJavaClass mMiscUtilsClass;void Awake(){using(AndroidJavaClass cls_UnityPlayer=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
{mActivity=cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");sdolib.DebugerLog.Log("mActivity"+mActivity);}
// These constructors run in order without a try block, so an exception from one leaves the handles
// after it null. Methods that find a null handle only log, or return an empty string.
mPhotoUtilsClass=new AndroidJavaClass("com.altarix.ralsavo.photocropper.PhotoUtils");mStorageUtilsClass=new AndroidJavaClass("com.altarix.storage.StorageUtil");mMiscUtilsClass=new AndroidJavaClass("com.altarix.ralsavo.utils.MiscUtil");}
/// <summary>
/// commonClass is static, so it is shared across all instances and stays alive after creation; it
/// is never disposed here. LoadAB returns the Java byte array for path, converted to a C# byte[].
/// </summary>
private static AndroidJavaClass commonClass;public static byte[]LoadAB(string path){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{byte[]result=commonClass.CallStatic<byte[]>("LoadAB",path);return result;}
return null;}
/// <summary>
/// This is the only static helper that catches exceptions. A failure in creating the class or in
/// the Java call is logged by its message, and the method returns false. The other helpers let such
/// exceptions reach their caller.
/// </summary>
public static bool copyAssetsToSD(string fromPath,string toPath){bool result=false;try
{if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{result=commonClass.CallStatic<bool>("copyAssetsToSD",fromPath,toPath);}}catch(Exception ex)
{sdolib.DebugerLog.LogError(ex.Message);}
return result;}
/// <summary>
/// This and the getters after it, down to IsCheckVersion, follow the LoadAB pattern and return what
/// the Java method of the same name returns.
/// </summary>
public static string GetSDKURL(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<string>("GetSDKURL");}
return null;}
public static string GetPublisher(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<string>("GetPublisher");}
return null;}
public static string GetPlatformId(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<string>("GetPlatformId");}
return null;}
public static bool HasLoginPanel(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasLoginPanel");}
return true;}
public static bool HasZonePanel(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasZonePanel");}
return false;}
public static bool NeedRequestZoneState(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("NeedRequestZoneState");}
return false;}
public static bool HasPayPanel(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasPayPanel");}
return false;}
public static bool HasUserCentre(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasUserCentre");}
return false;}
/// <summary>
/// No value comes back, so the caller cannot tell from this call whether anything was shown.
/// </summary>
public static void ShowUserCentre(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{commonClass.CallStatic("ShowUserCentre");}}
public static bool HasGM(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasGM");}
return false;}
public static bool HasUserRule(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasUserRule");}
return false;}
public static string GetTalkingDataChannelID(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<string>("GetTalkingDataChannelID");}
return "TalkingData";}
public static bool IsSupportBugly(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportBugly");}
return true;}
public static bool IsForceHotUpdate(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsForceHotUpdate");}
return true;}
public static bool IsSupportTalkingData(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportTalkingData");}
return true;}
public static bool IsSupportQCloud(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportQCloud");}
return true;}
public static bool IsSupportShareSDK(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportShareSDK");}
return true;}
public static bool IsSupportXGPush(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportXGPush");}
return true;}
/// <summary>
/// The Obsolete attribute makes callers get a compiler warning, but the Java query still runs.
/// </summary>
[Obsolete("maybe we don't need this. 2017年3月15日19:15:17")]
public static bool IsSupportFacebook(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportFacebook");}
return true;}
[Obsolete]
public static bool IsSupportFacebookFriendList(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsSupportFacebookFriendList");}
return true;}
public static bool IsCM(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsCM");}
return true;}
public static bool IsCheckVersion(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("IsCheckVersion");}
return true;}
/// <summary>
/// The Java method name starts with a lowercase g, unlike the C# name. The free size comes back as
/// a string, not a number.
/// </summary>
public static string GetSystemFreeSize(){if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<string>("getSystemFreeSize");}
return string.Empty;}
/// <summary>
/// This and the one-line wrappers below forward a Method_ name from SDKConstants to CallSdkApi. The
/// activity must therefore declare a public method with that name whose parameter types match the
/// arguments passed.
/// </summary>
public void Login(){CallSdkApi(SDKConstants.Method_Login);}
/// <summary>
/// This calls the activity directly rather than through the generic CallSdkApi, with the same null
/// handling: with no activity it logs and returns false. The flag is passed on unchanged to the
/// Java isLogined method.
/// </summary>
public bool IsLogined(bool doLoginWhenNotLogined){if(mActivity!=null)
{sdolib.DebugerLog.Log("Call(\"IsLogined\")");return mActivity.Call<bool>(SDKConstants.Method_isLogined,doLoginWhenNotLogined);}
else
{sdolib.DebugerLog.Log("Nont call(\"IsLogined\")");return false;}}
/// <summary>
/// Two ints go across, so the Java setResolution method must take two int parameters; for example,
/// SetResolution(1280, 720) sends 1280 and 720.
/// </summary>
public void SetResolution(int w,int h){CallSdkApi(SDKConstants.Method_SetResolution,w,h);}
public void Pay(string data){CallSdkApi(SDKConstants.Method_Pay,data);}
public void PayResult(string data){CallSdkApi(SDKConstants.Method_PayResult,data);}
public void SwitchAccount(){CallSdkApi(SDKConstants.Method_SwitchAccount);}
public void Logout(){CallSdkApi(SDKConstants.Method_Logout);}
public void SetServerId(string serverId){CallSdkApi(SDKConstants.Method_SetServerId,serverId);}
public void SubmitExtendData(string data){CallSdkApi(SDKConstants.Method_SubmitExtendData,data);}
[Obsolete]
public void LevelChanged(int newLevel){CallSdkApi(SDKConstants.Method_RoleLevelChanged,newLevel);}
public void playerState(int dataType){CallSdkApi(SDKConstants.Method_PlayerState,dataType);}
[Obsolete]
public void PlayerRoleNameChagned(bool isCreate,string roleName){CallSdkApi(SDKConstants.Method_RolNameChanged,isCreate,roleName);}
public void Share(string data){CallSdkApi(SDKConstants.Method_Share,data);}
public void BindIM(){CallSdkApi(SDKConstants.Method_BindIM);}
#region 框架透传接口
/// <summary>
/// This form is for calls with no result. The args array goes to Call unchanged, so the element
/// types of the array decide which Java signature is matched.
/// </summary>
public void CallSdkApi(string apiName,params object[]args)
{if(mActivity!=null)
{sdolib.DebugerLog.Log("Call(\" "+apiName+"\")");mActivity.Call(apiName,args);}
else
{sdolib.DebugerLog.Log("Nont call(\""+apiName+"\")");}}
/// <summary>
/// This form returns the Java result converted to ReturnType. With no activity it returns default:
/// false for bool, 0 for int, null for string. A caller therefore cannot tell a missing activity
/// apart from a real false or null.
/// </summary>
public ReturnType CallSdkApi<ReturnType>(string apiName,params object[]args)
{if(mActivity!=null)
{sdolib.DebugerLog.Log("Call(\" "+apiName+"\")");return mActivity.Call<ReturnType>(apiName,args);}
else
{sdolib.DebugerLog.Log("Nont call(\""+apiName+"\")");return default(ReturnType);}}
#endregion
#region Util
/// <summary>
/// The misc methods are static Java calls on mMiscUtilsClass. When that handle is null they do
/// nothing, and the two getters return an empty string.
/// </summary>
public void CallPhone(string number)
{if(mMiscUtilsClass!=null)
{sdolib.DebugerLog.Log("Call Phone:"+number);mMiscUtilsClass.CallStatic("CallPhone",number);}}
public void CallQQ(string qq)
{if(mMiscUtilsClass!=null)
{sdolib.DebugerLog.Log("Call QQ:"+qq);mMiscUtilsClass.CallStatic("CallQQ",qq);}}
/// <summary>
/// The IMEI is written to the log on every call that reaches Java.
/// </summary>
public string GetIMEI()
{if(mMiscUtilsClass!=null)
{string imei=mMiscUtilsClass.CallStatic<string>("getIMEI");sdolib.DebugerLog.Log("IMEI:"+imei);return imei;}
return string.Empty;}
public void CopyToClipboard(string content)
{if(mMiscUtilsClass!=null)
{sdolib.DebugerLog.Log("Copy To Clipboard:"+content);mMiscUtilsClass.CallStatic("copy",content);}}
public string PasteFromClipboard()
{if(mMiscUtilsClass!=null)
{string content=mMiscUtilsClass.CallStatic<string>("paste");sdolib.DebugerLog.Log("Paste From Clipboard:"+content);return content;}
return string.Empty;}
/// <summary>
/// Unlike the other static helpers, this creates its own Java class handle and disposes it at the
/// end of the using block. It neither reads nor sets commonClass.
/// </summary>
public static void ShowFatalErrorMsg()
{using(var clazz=new AndroidJavaClass("com.altarix.ralsavo.utils.Common"))
{clazz.CallStatic("ShowFatalErrorMsg");}}
#endregion
#region Photo
/// <summary>
/// Photo requests are one-way static calls: width, height and extraData are passed through, and
/// nothing is returned here.
/// </summary>
public void takePhoto(int width,int height,string extraData)
{if(mPhotoUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"takePhoto\")");mPhotoUtilsClass.CallStatic("takePhoto",width,height,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"takePhoto\")");}}
public void pickPhoto(int width,int height,string extraData)
{if(mPhotoUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"pickPhoto\")");mPhotoUtilsClass.CallStatic("pickPhoto",width,height,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"pickPhoto\")");}}
/// <summary>
/// This first calls the static IsSupportQCloud, which may create commonClass. The storage class is
/// called only when that returns true; when it returns false, nothing is logged at all.
/// </summary>
public void setPublisher(string publisher)
{if(IsSupportQCloud())
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"setPublisher\")");mStorageUtilsClass.CallStatic("setPublisher",publisher);}
else
{sdolib.DebugerLog.Log("Nont call(\"setPublisher\")");}}}
/// <summary>
/// accounttime goes across as an int, so the Java setAccount must take a String, an int, a String
/// and a String, in that order.
/// </summary>
public void setAccount(string accountid,int accounttime,string sessionkey,string roleid)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"setAccount\")");mStorageUtilsClass.CallStatic("setAccount",accountid,accounttime,sessionkey,roleid);}
else
{sdolib.DebugerLog.Log("Nont call(\"setAccount\")");}}
public void uploadPhoto(string filePath,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"uploadPhoto:filePath="+filePath+"\")");mStorageUtilsClass.CallStatic("uploadPhoto",filePath,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"uploadPhoto\")");}}
public void deletePhoto(string fileId,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"deletePhoto:fileId="+fileId+"\")");mStorageUtilsClass.CallStatic("deletePhoto",fileId,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"deletePhoto\")");}}
public void queryPhoto(string fileId,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"queryPhoto:fileId="+fileId+"\")");mStorageUtilsClass.CallStatic("queryPhoto",fileId,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"queryPhoto\")");}}
public void downloadPhoto(string fileId,string imgUrl,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"downloadPhoto:imgUrl="+imgUrl+"\")");mStorageUtilsClass.CallStatic("downloadPhoto",fileId,imgUrl,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"downloadPhoto\")");}}
#endregion
#region File
/// <summary>
/// fileType goes first as an int, ahead of the two strings.
/// </summary>
public void uploadFile(int fileType,string filePath,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"uploadFile:filePath="+filePath+"\")");mStorageUtilsClass.CallStatic("uploadFile",fileType,filePath,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"uploadFile\")");}}
public void deleteFile(string fileId,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"deletePhoto:fileId="+fileId+"\")");mStorageUtilsClass.CallStatic("deletePhoto",fileId,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"deletePhoto\")");}}
public void queryFile(string fileId,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"queryFile:fileId="+fileId+"\")");mStorageUtilsClass.CallStatic("queryFile",fileId,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"queryFile\")");}}
public void downloadFile(string fileId,string fileUrl,string extraData)
{if(mStorageUtilsClass!=null)
{sdolib.DebugerLog.Log("Call(\"downloadFile:fileUrl="+fileUrl+"\")");mStorageUtilsClass.CallStatic("downloadFile",fileId,fileUrl,extraData);}
else
{sdolib.DebugerLog.Log("Nont call(\"downloadFile\")");}}
#endregion
/// <summary>
/// One data string passes through CallSdkApi to the activity, and no result comes back.
/// </summary>
public void selectServer(string data)
{CallSdkApi(SDKConstants.Method_SelectServer,data);}
public void createRole(string data)
{CallSdkApi(SDKConstants.Method_CreateRole,data);}
/// <summary>
/// An empty string is still sent as an argument, so the Java quitGame method must take one String
/// parameter.
/// </summary>
public void quitGame()
{CallSdkApi(SDKConstants.Method_QuitGame,string.Empty);}
/// <summary>
/// The C# name differs from the Java method it queries, HasExit.
/// </summary>
public static bool isSupportShowExit()
{if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<bool>("HasExit");}
return false;}
/// <summary>
/// Returns the int produced by the Java getPubCode, converted by CallStatic&lt;int&gt;.
/// </summary>
public static int getPubCode()
{if(commonClass==null)
{commonClass=new AndroidJavaClass("com.altarix.ralsavo.utils.Common");}
if(commonClass!=null)
{return commonClass.CallStatic<int>("getPubCode");}
return 0;}}
