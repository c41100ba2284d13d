/*
 * Groups static helpers for platform identity and platform messaging. PlatformID yields a
 * Platform_Type, and GetIOS_PlatformName maps it to a label. The Send*Message helpers each pass
 * one PEventMessage value on to SendPlatformMessage.
 */
using System;using System.Collections.Generic;using System.Text;using System.IO;
#region 通用逻辑
public class PCommonLogic
{public static Platform_Type PlatformID
{get
{Platform_Type nFlag=Platform_Type.None;{nFlag=Platform_Type.APPLE;}
return nFlag;}}
#region 平台交互通用方法
public static void SendLoginMessage()
{SendPlatformMessage(PEventMessage.Login);}
public static void SendPaymentMessage()
{SendPlatformMessage(PEventMessage.Payment);}
public static void SendLoginOutMessage()
{SendPlatformMessage(PEventMessage.LoginOut);}
public static void SendSwitchAccountMessage()
{SendPlatformMessage(PEventMessage.SwitchAccount);}
public static void SendPlatformMessage(PEventMessage nWhat)
{}
public static void CallPlatformMethod(string methodName,params string[]args)
{}
public static string CallPlatformMethodString(string methodName,params string[]args)
{string strRet=null;
return strRet;}
public static void SendPlatformUnityMsg(int nWhat)
{}
#endregion
/// <summary>
/// PlatformID as written always yields APPLE, so this returns "IOS". The Anysdk branch would give
/// "Internal", and any other type gives an empty string.
/// </summary>
public static string GetIOS_PlatformName()
{string strRet=string.Empty;if(PlatformID==Platform_Type.Anysdk)
{strRet="Internal";}
else if(PlatformID==Platform_Type.APPLE)
{strRet="IOS";}
return strRet;}
public static void ClearUnusedView()
{}}
#endregion
