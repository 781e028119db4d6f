/*
 * Holds the app-wide enums and static settings: version info, scene names, storage names, default
 * book details, user-facing hint strings, integer download-state codes, and HTTP endpoint URLs
 * built from one host string. Every field is a public static and none is readonly or const, so any
 * code can reassign them at runtime. The endpoint strings are built once, when the static fields
 * initialize.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common
{
    public class GlobalDefinition
    {
        public enum TrackMode
        {
            AR,
            FREE
        }

        /// <summary>
        /// LEFT is fixed at 0, so CENTER is 1 and RIGHT is 2 when cast to int.
        /// </summary>
        public enum ShelfName
        {
            LEFT = 0,
            CENTER,
            RIGHT
        }

        public enum ZoomInState
        {
            BEFORE,
            FINISHED
        }

        public enum RotationType
        {
            DISABLE,
            NORMAL,
            AXIS_X,
            AXIS_Y,
            AXIS_Z,
            SELF_AXIS_X,
            SELF_AXIS_Y,
            SELF_AXIS_Z
        }

        /// <summary>
        /// Some names here match ServerReturnType, but the numbers differ; NO_BOOK_DATA is 6 here
        /// and 0 there. Converting between the two enums by integer cast would therefore pick the
        /// wrong member, so map them by name.
        /// </summary>
        public enum DowndLoadResType
        {
            PLEASE_WAIT,
            NET_NOT_CONNECTED,
            DOWNLOADING,
            DOWNLOAD_SUCCESS,
            DOWNLOAD_FAILD,
            DOWNLOAD_CANCEL,
            NO_BOOK_DATA,         // 无书本资源
            AUTH_CODE_WRONG,
            FEED_BACK_SUCCESS,
            FEED_BACK_FAILED,
            DATA_IS_DOWNLOADED,
            DATA_NOT_DOWNLOADED,
            DELETE_SUCCESS,
            DELETE_FAILED,
            CONFIRM_DELETE_LIGHT,
            CONFIRM_DELETE_DARK,
            NO_AUTHCODE,        // 无体验码
            CODE_WRONG,
            NET_RESUME,
            DEVICE_IS_FULL,   //设备存储数据已满
            NET_NOT_CONNECTED_OTHER
        }

        /// <summary>
        /// No member has an explicit value, so each value is its position. Inserting a member
        /// shifts every later value.
        /// </summary>
        public enum ServerReturnType
        {
            NO_BOOK_DATA,         // 无书本资源
            AUTH_CODE_WRONG,      // 体验码错误
            DEVICE_IS_FULL,       // 设备存储数据已满
            PROGRAM_WRONG,        // 程序有误，连接服务器有误，  弹窗提示请重试或者更新，无下载按钮
            DELETE_BOOK,          // 删除书籍
            DELETE_FAIL,          // 删除失败， 弹窗提示无法删除
            NET_WRONG,            // 网络不稳定或者断开，重新连接，弹窗提示，如果是授权类操作，授权悬浮框会先消失
            AUTH_NET_WRONG,       // 在授权服务器处，处理授权请求中，检测到连接出问题，弹窗请求超时，请靠近WiFi。
            NET_STATUS_REQUEST_WRONG,     //缓存网络数据，请求状态时有问题
            NET_STATUS_SERVER_WRONG,      //缓存网络数据，服务器状态同步问题 
            NET_STATUS_NO_NET,        //缓存网络数据，网络断开
            NET_STATUS_CANNOT_CONNET_SERVER,      //缓存网络数据，服务器连接不上
            NET_STATUS_OK     //缓存网络数据，跳过 
        }

        /// <summary>
        /// These are the steps shown while the loading scene runs, from preparing a download to a
        /// hot update of book data.
        /// </summary>
        public enum StateInLoadingScene
        {
            PREPARE_TO_DOWNLOAD,
            LOADING_AR_SCENE,
            UNZIP_BOOK_DOWNLOAD_DATA,
            DOWNLOADING_BOOK_DATA,
            PREPARE_TO_HOT_UPDATE,
            HOT_UPDATING_BOOK_DATA
        }

        /// <summary>
        /// BOTH sits alongside the two TrackMode names, for components that stay enabled in either
        /// mode.
        /// </summary>
        public enum ComponentEnableMode
        {
            AR,
            FREE,
            BOTH
        }

        /// <summary>
        /// 当前App版本信息
        /// </summary>
        public static int APP_VERSION_CODE = 14;
        /// <summary>
        /// The dotted name is kept separately from the integer code above. Nothing here derives one
        /// from the other, so both have to be edited by hand.
        /// </summary>
        public static string APP_VERSION_NAME = "1.2.12";

        /// <summary>
        /// These are plain scene-name strings, so a typo only shows up when a scene is looked up at
        /// runtime.
        /// </summary>
        public static string SCENE_BOOKSHELF = "_bookshelf";
        public static string SCENE_AR = "_ar";
        public static string SCENE_MAIN = "_main";
        public static string SCENE_LOADING = "_loadingscene";

        public static string AR_DATA_FOLDER = "AR_DATA_ROOT";
        public static string CONFIG_FILE_NAME = "book_config.data";
        /// <summary>
        /// This is the short ID that UpgradeTool.DoUpgrade_5 gives to the one book it keeps when it
        /// deletes the others.
        /// </summary>
        public static string DEFAULT_BOOK_ID = "e581b7";
        public static string DEFAULT_BOOK_NAME = "探索";
        public static string DEFAULT_BOOK_PUBLISHER = "示例团队";
        public static string DEFAULT_BOOK_AUTHOR = "示例团队";
        public static string WIZARD_ANIM_CONTROL_NAME = "animation_control_wizard";
        public static string WIZARD_TAP_CONTROLL_NAME = "tap_show_name";
        
        //  提示
        public static string HINT_NO_NETWORK = "请连接网络后再试";
        public static string HINT_NETWORK_ERROR = "网络连接问题，请检查后再试。";
        public static string HINT_WRONG_PHONE_NUMBER = "手机号码有误，请检查后再试";
        public static string HINT_PASSWORD_FORMAT_ERROR = "密码由6~18位的字母和数字组成";
        public static string HINT_SEND_VERIFY_CODE = "已发送验证码";
        public static string HINT_LOGIN_SUCCESS = "登录成功";
        public static string HINT_CARRIER_DATA_NETWORK = "建议在Wi-Fi环境下载，继续下载将消耗一定流量，是否继续？";

        /// <summary>
        /// These codes are the download types stored per book. UpgradeTool.DoUpgrade_5 passes 0 to
        /// find the books to delete.
        /// </summary>
        public static int BOOK_DATA_NOT_DOWNLOADED = 0;
        public static int BOOK_DATA_AUTH_DOWNLOADED = 1;
        public static int BOOK_DATA_EXP_DOWNLOADED = 2;

        public static string DES_KEY = "CHANGEME";

        //所有http请求域名
        public static string API_HOST = System.Environment.GetEnvironmentVariable("API_HOST") ?? "https://api.arbooks.example/";

        /// <summary>
        /// Each endpoint is API_HOST plus a path with no leading slash, so the host must end in
        /// "/". A host value "h" without the slash would give "huser/login". These strings are
        /// fixed when the fields initialize, so changing API_HOST later does not update them.
        /// </summary>
        public static string API_USER_LOGIN_BY_PASSWORD = API_HOST + "user/login";
        public static string API_USER_LOGIN_BY_PHONE_NUMBER = API_HOST + "user/loginByPhone";
        public static string API_RECEIVE_VERIFY_CODE = API_HOST + "user/receiveLoginVerifyCode";
        public static string API_RESEND_VERIFY_CODE = API_HOST + "user/sendMessageVerifyCode";
        public static string API_USER_REGISTER = API_HOST + "user/register";
        public static string API_VERIFY_REGISTER_AUTH_CODE = API_HOST + "user/recevieRegisterVerifyCode";
        public static string API_MODIFY_PASSWORD = API_HOST + "user/changePassword";
        public static string API_CHECK_UPDATE = API_HOST + "software/checkupdate";
        public static string API_GET_BOOK_LIST = API_HOST + "book/getBookInfoList";
        public static string API_CHECK_SECURITY_CODE = API_HOST + "book/authBookAccess";
        public static string API_CHECK_NONSECURITY_CODE = API_HOST + "book/authTrialBookAccess";
        public static string API_CHECK_BOOK_ACCESS_STATE = API_HOST + "book/checkBookAccessState";
        public static string API_GET_BOOK_DETAIL = API_HOST + "book/getBookInfo";
        public static string API_CHECK_BOOK_RESOURCE_UPDATE = API_HOST + "book/getBookResource";
        public static string API_FEEDBACK = API_HOST + "feedback/submit";
        public static string API_BUG_REPORT = API_HOST + "except/submit";
        public static string API_STARTUP_LOG = API_HOST + "log/startup/submit";
     

        /// <summary>
        /// These page URLs are not built from API_HOST, so setting the environment variable does
        /// not redirect them.
        /// </summary>
        public static string GET_AUTH_CODE_URL = "https://www.arbooks.example/app_html/book/howToGetAuthCode.html";
        public static string SOFTWARE_POLICY_URL = "https://www.arbooks.example/app_html/user/policy.html";
        public static string HELP_URL = "https://www.arbooks.example/app_html/help/help.html";
        public static string USR_AGREEMENT = "https://www.arbooks.example/app_html/user_agreement.html";
        public static string PRIVACY_POLICY = "https://www.arbooks.example/app_html/privacy_policy.html";

    }
}
