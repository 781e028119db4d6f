using UnityEngine;
using System.Runtime.InteropServices;
using Sylevia.Client.ARLibrary.Common.Util;
/// <summary>
///  C#调用iOS平台相关插件工具类
///  所有DLLIMPORT前必须加上#if UNITY_IOS || UNITY_IPHONE判断，否则在其他平台调用生成时会报错
/// </summary>
public class IOSHandler {

#if UNITY_IOS || UNITY_IPHONE
    /// <summary>
    /// 调用原生插件进行文件下载
    /// </summary>
    /// <param name="url">服务器下载地址（明文传递）</param>
    /// <param name="zipDir">压缩包解压路径（明文传递）</param>
    /// <param name="savePath">保存压缩包文件路径（明文传递）</param>
    /// <param name="ON_SUCCESS_CALLBACK_TAG">下载完成回调标识（明文传递）</param>
    /// <param name="ON_FAILED_CALLBACK_TAG">下载失败回调标识（明文传递）</param>
    /// <param name="ON_PROGRESS_CALLBACK_TAG">下载进度回调标识（明文传递）</param>
    /// <param name="ON_UNZIP_SUCCESS">解压缩成功回调标识（明文传递）</param>
    /// <param name="ON_UNZIP_FAILED">解压缩失败回调标识（明文传递）</param>
    [DllImport("__Internal")]
    private static extern void _StartDownload(string url, string zipDir, string savePath, string ON_SUCCESS_CALLBACK_TAG, string ON_FAILED_CALLBACK_TAG, string ON_PROGRESS_CALLBACK_TAG,string ON_UNZIP_SUCCESS,string ON_UNZIP_FAILED);
    /// <summary>
    /// 调用原生插件进行文件解压缩
    /// </summary>
    /// <param name="zipFilePath">压缩文件位置路径（明文传递）</param>
    /// <param name="unzipDir">文件解压路径（明文传递）</param>
    [DllImport("__Internal")]
    private static extern void _StartUnzipFile(string zipFilePath, string unzipDir);
    /// <summary>
    /// 调用原生插件进行带参数的网络请求（POST）
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _NetRequestWithParamsPOST(string url,string requestParams,string tagSuccess,string tagFailed);
    /// <summary>
    /// 调用原生插件进行网络请求（GET）
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _NetRequestGET(string url, string tagSuccess, string tagFailed);
    /// <summary>
    /// 调用原生吐司
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _ToastText(string text);

    /// <summary>
    /// 获取设备指纹
    /// </summary>
    [DllImport("__Internal")]
    private static extern void _GetDeviceID(string tag);

    /// <summary>
    /// 调用原生吐司
    /// </summary>
    ///
    public static void ToastText(string text)
    {
        if (PlatformSelector.IsIOS())
        {
            _ToastText(text);
        }
    }

    /// <summary>
    /// 调用重载方法启动下载
    /// </summary>
    ///
    public static void StartDownload(string url,string zipDir,string savePath,string ON_SUCCESS_CALLBACK_TAG,string ON_FAILED_CALLBACK_TAG,string ON_PROGRESS_CALLBACK_TAG,string ON_UNZIP_SUCCESS,string ON_UNZIP_FAILED)
    {
        if(PlatformSelector.IsIOS())
        {
            _StartDownload(url,zipDir,savePath,ON_SUCCESS_CALLBACK_TAG,ON_FAILED_CALLBACK_TAG,ON_PROGRESS_CALLBACK_TAG,ON_UNZIP_SUCCESS,ON_UNZIP_FAILED);
        }
    }
    /// <summary>
    /// 调用原生方法启动解压
    /// </summary>
    /// <param name="zipFilePath">填充文件位置地址</param>
    /// <param name="unzipDir">解压保存地址</param>
    public static void StartUnzip(string zipFilePath, string unzipDir)
    {
        if (PlatformSelector.IsIOS())
        {
            _StartUnzipFile(zipFilePath, unzipDir);
        }
    }
    /// <summary>
    /// 调用原生方法进行网络请求
    /// </summary>
    public static void NetRequestWithParams(string method,string url,string requestParams,string TAG_SUCCESS,string TAG_FAILED)
    {
        if (PlatformSelector.IsIOS())
        {
            if (method == "POST")
            {
                _NetRequestWithParamsPOST(url, requestParams, TAG_SUCCESS, TAG_FAILED);
            }
            else
            {
                _NetRequestGET(url, TAG_SUCCESS, TAG_FAILED);
            }
        }
    }

    /// <summary>
    /// 调用原生方法获取设备指纹
    /// </summary>
    public static void GetDeviceID(string tagCallBack)
    {
        if (!PlatformSelector.IsEditor()&&PlatformSelector.IsIOS())
        {
            _GetDeviceID(tagCallBack);
        }
    }
#endif
}
