/// <summary>
/// Holds the result codes, callback type names, Java method names and JSON keys shared by the SDK
/// bridge; AndroidAgent passes the Method_ strings to the activity by name. Result codes use 0 for
/// success and negative values for cancel or failure. The CALLBACKTYPE_ strings are const, and the
/// remaining strings are static readonly.
/// </summary>
public class SDKConstants { public const  int SUCCESS = 0;
 /// <summary>
 /// The login and pay codes reuse these values, -1 for cancel and -2 for fail, so a code alone does
 /// not show which operation produced it.
 /// </summary>
 public const int ERROR_CANCEL = -1;
 public const int ERROR_FAIL = -2;
 /// <summary>
 /// Shares the value -3 with ERROR_PAY_ORDER_SUBMIT.
 /// </summary>
 public const int ERROR_FAIL_DETECT = -3;
 public const int ERROR_LOGIN_CANCEL = -1;
 public const int ERROR_LOGIN_FAIL = -2;
 public const int ERROR_PAY_CANCEL = -1;
 public const int ERROR_PAY_FAIL = -2;
 public const int ERROR_PAY_ORDER_SUBMIT = -3;
 /// <summary>
 /// The quit-related codes are positive, 3 to 6, so they never collide with 0 or the negative
 /// result codes above.
 /// </summary>
 public const int ERROR_QUIT_GAME = 3;               // 退?游?
 public const int ERROR_QUIT_GAME_0 = 4;              // 退?游?
 public const int ERROR_CONTINUE_GAME = 5;              // 继?游?
 public const int ERROR_SIGNOFF = 6;              // 是否登出游?
 /// <summary>
 /// Because they are const, these strings are copied into callers at compile time. They can serve
 /// as case labels in a switch, which the static readonly fields below cannot.
 /// </summary>
 public const string CALLBACKTYPE_Login = "login";
 public const string CALLBACKTYPE_Logout = "logout";
 public const string CALLBACKTYPE_SwitchAccount = "switch_account";
 public const string CALLBACKTYPE_Pay = "pay";
 public const string CALLBACKTYPE_Quit = "quit";
 public const string CALLBACKTYPE_CropPhoto = "cropphoto";
 public const string CALLBACKTYPE_UploadPhoto = "uploadphoto";
 public const string CALLBACKTYPE_DeletePhoto = "deletephoto";
 public const string CALLBACKTYPE_DownloadPhoto = "downloadphoto";
 public const string CALLBACKTYPE_QueryPhoto = "queryphoto";
 public const string CALLBACKTYPE_UploadFile = "uploadfile";
 public const string CALLBACKTYPE_DeleteFile = "deletefile";
 public const string CALLBACKTYPE_QueryFile = "queryfile";
 public const string CALLBACKTYPE_DownloadFile = "downloadfile";
 public const string CALLBACKTYPE_UnityFunc = "unityfunc";
 public const string CALLBACKTYPE_BindIMFunc = "bindIMResultCallback";  //登录IM 服务器成功第一次调用该回调，在此回调之后，业务进程可以发送IM 单聊消息。
 /// <summary>
 /// These are read at run time. Each is the Java method name invoked on the activity, so it must
 /// match the Java side exactly, including case. Method_Login and CALLBACKTYPE_Login share the text
 /// "login".
 /// </summary>
 public static readonly string Method_Login = "login";
 public static readonly string Method_isLogined = "isLogined";
 public static readonly string Method_Logout = "logout";
 public static readonly string Method_SwitchAccount = "switchAccount";
 public static readonly string Method_Pay = "pay";
 public static readonly string Method_SetServerId = "setServerId";
 public static readonly string Method_SubmitExtendData = "submitExtendData";
 public static readonly string Method_Quit = "quit";
 public static readonly string Method_SelectServer = "selectServer";
 public static readonly string Method_CreateRole = "createRole";
 public static readonly string Method_QuitGame = "quitGame";
 public static readonly string Method_PayResult = "payResult";
 public static readonly string Method_RoleLevelChanged = "roleLevelChanged";
 public static readonly string Method_RolNameChanged = "roleNameChanged";
 public static readonly string Method_SetResolution = "setResolution";
 /// <summary>
 /// The C# name differs from the Java method text, sharePlatform.
 /// </summary>
 public static readonly string Method_Share = "sharePlatform";
 public static readonly string Method_GetFaceBookFriends = "getFaceBookFriends";
 public static readonly string Method_InviteFaceBookFriend = "inviteFaceBookFriend";
 public static readonly string Method_OpenFaceBookFriend = "openFaceBookFriend";//无用
 public static readonly string Method_OpenFaceBookShare = "openFaceBookShare";//无用
 public static readonly string Method_PlayerState = "playerState";
 /// <summary>
 /// The Tag_ values name share targets as lowercase strings.
 /// </summary>
 public static readonly string Tag_QQ = "qq"; 
 public static readonly string Tag_QZone = "qzone"; 
 public static readonly string Tag_Wechat = "wechat"; 
 public static readonly string Tag_WechatMoments = "wechatmoments"; 
 public static readonly string Method_BindQQGroup = "bindQQGroup"; 
 public static readonly string Method_unBindQQGroup = "unBindQQGroup"; 
 public static readonly string Method_JoinQQGroup = "joinQQGroup"; 
 public static readonly string Method_BindIM = "bindIM"; 
 /// <summary>
 /// The Json_ values are field names inside JSON payloads; where a trailing comment is given, it
 /// states the expected value type.
 /// </summary>
 public static readonly string Json_Login_Token = "token";
 public static readonly string Json_Login_Publisher = "publisher";
 public static readonly string Json_Login_PlatformID = "platformId";
 public static readonly string Json_Login_OpenID = "openId";
 public static readonly string Json_HT_UID = "suid";
 public static readonly string Json_Zone_ID = "zoneId";//string
 public static readonly string Json_Zone_Name = "zoneName";//string
 public static readonly string Json_Role_ID = "roleId";//string
 public static readonly string Json_Role_Name = "roleName";//string
 public static readonly string Json_Role_CreateTime = "roleCTime";
 public static readonly string Json_Role_Level = "roleLevel";//int
 public static readonly string Json_Account_ID = "accountid";//string
 public static readonly string Json_Role_IsNew = "roleIsNew";
//游戏能解析的的扩展数据，非sdk要求拉手机助手的字段
 public static readonly string Json_Role_VIPLevel = "roleVIPLevel";
 public static readonly string Json_Role_Balance = "roleBalance";
 public static readonly string Json_Guild_Name = "guildName";
 public static readonly string Json_Guild_ID = "guildId";
 public static readonly string Json_Pay_OrderID = "orderId";		//string
 /// <summary>
 /// The amount is whole fen held in a string, so a payment of 6.00 yuan is written as "600".
 /// </summary>
 public static readonly  string JSON_Pay_Amount = "payAmount";		//string 单位：分	
 public static readonly string JSON_Product_ID = "productID";		//string
 public static readonly string JSON_Product_Name = "productName";	//string
 public static readonly string MESSAGEINDEX_SHARE = "share";
}
