/*
 * Static helpers for the AR client: regular-expression checks on strings, folder and image file
 * operations, device identity and calls into the Android activity, Lua bridging, memory cleanup,
 * and camera frustum geometry. The methods do not depend on one another, with two exceptions.
 * renameDirectory goes through MoveFolder twice. GetDeviceID and GetPhoneNumber fall back to the
 * two static strings declared mid-class when running in the editor. The image and folder helpers
 * catch exceptions, log them and return null or false, while MD5File rethrows and IsNumber,
 * IsPhoneNumber and IsDigitOrLetter throw on null input.
 */
using UnityEngine;
using System.IO;
using System;
using UnityEngine.UI;
using System.Security.Cryptography;
using System.Text;
using LuaInterface;
using Sylevia.Common;
using Debugger = UnityEngine.Debug;
using Sylevia.Client.ARLibrary.LuaAdapter;
using Sylevia.Client.ARLibrary.Component;
using Sylevia.Client.ARLibrary.Common.GameConfig;
using System.Text.RegularExpressions;
using Sylevia.Client.ARLibrary.Manager;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public static class Util
    {
        #region number judger
        /// <summary>
        /// Accepts optionally signed integers and decimals by combining four tests: no character
        /// other than digits, '.' and '-', no two dots, no two hyphens, and a whole-string match of
        /// the good pattern. For example "12.5", ".5" and "-.5" pass. "1.2.3" fails the two-dot
        /// test, "5-" fails because the good pattern must end in a digit, and "" fails because
        /// part1 needs two characters and part2 needs one digit. All four regexes are rebuilt on
        /// every call.
        /// </summary>
        public static bool IsNumber(string strNumber)
        {
            Regex notNumberReg = new Regex(@"[^0-9.-]");
            Regex errorNumberReg1 = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex errorNumberReg2 = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string part1 = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string part2 = @"^[-]?[0-9]+$";
            Regex goodNumberReg = new Regex("(" + part1 + ")|(" + part2 + ")");
            return !notNumberReg.IsMatch(strNumber) && !errorNumberReg1.IsMatch(strNumber)
                && !errorNumberReg2.IsMatch(strNumber) && goodNumberReg.IsMatch(strNumber);
        }
        #endregion

        public static bool HasNet()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        //将File转换为Texture类型
        public static Texture2D LoadImage2Texture(string fileName)
        {

            if (File.Exists(fileName))
            {
                WWW www = null;
                try
                {
                    if (!fileName.Contains("file://"))
                    {
                        www = new WWW("file://" + fileName);
                    }
                    else
                    {
                        www = new WWW(fileName);
                    }
                    do
                    {

                    } while (!www.isDone);
                    return www.texture;
                }
                catch (Exception e)
                {
                    Debug.Log("load image error:" + e.ToString());
                    return null;
                }
                finally
                {
                    if (www != null)
                    {
                        try
                        {
                            // Errors from Dispose are swallowed so they cannot replace the texture
                            // or null already being returned.
                            www.Dispose();
                        }
                        catch
                        { }
                    }
                }
            }
            return null;
        }

        public static string AddQuotationMark(this string oriStr)
        {
            return "'" + oriStr + "'";
        }

        public static string GetFileNameFromPath(this string url)
        {
            if (string.IsNullOrEmpty(url))
                return "";
            // LastIndexOf gives -1 when there is no '/', so Substring(0) returns the whole string.
            // For example "a/b/c.png" gives "c.png", and backslash separators are not split.
            return url.Substring(url.LastIndexOf("/") + 1);
        }

        /// <summary>
        /// 判断是不是一个url
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsUrl(string str)
        {
            // A null input makes Regex.IsMatch throw, which the catch turns into false. The
            // pattern needs http or https, a host with at least one dotted label, and optionally a
            // path starting with '/'.
            try
            {
                string strRegex = @"^http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?$";
                return Regex.IsMatch(str, strRegex);
            }
            catch (Exception e)
            {
                Debugger.Log("Function 'IsUrl' error : " + e.ToString());
                return false;
            }
        }

        public static string GetDeviceID()
        {

            // A non-empty stored ID is returned as is; a new one is chosen and saved only when
            // none exists.
            string imei = AppDBHandler.GetDeviceID();
            if (!string.IsNullOrEmpty(imei))
            {
                return imei;
            }
            // 不存在的则生成随机串
            if (Application.isEditor)
            {
                // In the editor the fixed imeiTestEditor string is used, so every editor run
                // reports the same ID; elsewhere the next check falls through to a GUID.
                imei = imeiTestEditor;
            }
            if (string.IsNullOrEmpty(imei))
            {
                // Format "D" yields 32 hex digits in hyphenated 8-4-4-4-12 groups, 36 characters
                // in all.
                imei = Guid.NewGuid().ToString("D");
            }
            AppDBHandler.SaveDeviceID(imei);
            return imei;
        }

        public static string GetPhoneNumber()
        {
            string phoneNumber = "";
            if (Application.isEditor)
            {
                phoneNumber = phoneNumberTestEditor;
            }
            else if (Application.isMobilePlatform)
            {
                // On a mobile player the number comes from a Java method getPhoneNumber on the
                // current Unity activity through JNI, and the using blocks release the Java
                // references. On platforms that are neither the editor nor mobile, the empty
                // string is returned.
                using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
                {
                    using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                    {
                        phoneNumber = jo.Call<string>("getPhoneNumber");
                    }
                }
            }
            return phoneNumber;
        }

        public static void ShowToast(string text)
        {
            // Calls the Java showToast method on the current Unity activity with no platform
            // check, so it relies on an Android player whose activity defines that method.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("showToast", text);
                }
            }
        }

        public static object[] CallLuaMethod(string module, string func, params object[] args)
        {
            // Joins module and function into one dotted name: module "Login" with func "Start"
            // calls "Login.Start". The args are passed through and the Lua return values come back
            // as the array.
            return LuaManager.Instance.CallFunction(module + "." + func, args);
        }

        public static void ClearMemory()
        {
            // Runs the .NET collector, then asks Unity to unload assets no longer referenced, then
            // runs Lua's collector through LuaManager.
            GC.Collect();
            Resources.UnloadUnusedAssets();
            LuaManager.Instance.LuaGC();
        }

        /// <summary>
        /// Fixed values that GetDeviceID and GetPhoneNumber return when running in the editor.
        /// </summary>
        static string imeiTestEditor = "00000000000000000";
        static string phoneNumberTestEditor = "111111111111";

        public static string MD5File(string file)
        {
            try
            {
                // FileMode.Open makes a missing file throw, which ends in the wrapping exception
                // below.
                FileStream fs = new FileStream(file, FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(fs);
                fs.Close();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    // Each of the 16 hash bytes becomes two lowercase hex digits, giving a
                    // 32-character string; byte 0x0A becomes "0a".
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                // Callers get one generic Exception whose message carries only the original
                // message text.
                throw new Exception("md5file() fail, error:" + ex.Message);
            }
        }

        public static bool IsPhoneNumber(string number)
        {
            // Shorter strings are rejected early. Longer ones still fail, because every pattern is
            // anchored to exactly 11 digits starting with 1. A null number throws at the Length
            // check.
            if (number.Length < 11)
            {
                return false;
            }
            Regex reg1 = new Regex(@"^1[3578][01379]\d{8}$");
            Regex reg2 = new Regex(@"^1[34578][01256]\d{8}$");
            Regex reg3 = new Regex(@"^(1[012345678]\d{8}|1[345678][012356789]\d{8})$");
            // Any one pattern is enough; "13912345678" matches reg1 as 1, 3, 9 followed by eight
            // digits.
            if (reg1.IsMatch(number) || reg2.IsMatch(number) || reg3.IsMatch(number))
            {
                return true;
            }
            return false;
        }

        public static bool IsDigitOrLetter(string text, int iMinLong, int iMaxLong)
        {
            bool isDigitOrLetter = false;
            string strReg = @"^[a-zA-Z0-9]*$";
            // The length bounds are inclusive and checked first, and text outside them returns
            // false without running the regex. Only ASCII letters and digits pass. With iMinLong 0
            // an empty string passes, because the pattern uses *.
            if (text.Length >= iMinLong && text.Length <= iMaxLong)
            {
                if (Regex.IsMatch(text, strReg))
                {
                    isDigitOrLetter = true;
                }
                else
                {
                    isDigitOrLetter = false;
                }
            }
            return isDigitOrLetter;
        }

        public static string HideMiddlePhoneNumber(string pn)
        {
            // Keeps characters 0-2 and 7-10 and puts four asterisks in place of 3-6, so
            // "13912345678" gives "139****5678". The string needs at least 11 characters or
            // Substring throws, and anything after index 10 is dropped.
            string part1 = pn.Substring(0, 3);
            string part4 = pn.Substring(7, 4);
            return part1 + @"****" + part4;
        }

        /// <summary>
        /// 文件夹移动，将源文件夹移动到目标文件夹，如果目标文件夹已存在，则覆盖
        /// </summary>
        /// <param name="sourceFolder">源文件夹</param>
        /// <param name="targetFolder">目标文件夹</param>
        /// <returns></returns>
        public static bool MoveFolder(string sourceFolder, string targetFolder)
        {
            try
            {
                // The target is deleted before the source is checked, so a missing source still
                // leaves the target removed and returns false. Directory.Move errors, such as a
                // cross-volume move or a missing parent of the target, become false through the
                // catch.
                if (Directory.Exists(targetFolder))
                {
                    Directory.Delete(targetFolder, true);
                }
                if (Directory.Exists(sourceFolder))
                {
                    Directory.Move(sourceFolder, targetFolder);
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                Debugger.Log("文件夹移动异常：" + e.ToString());
                return false;
            }
        }

        /// <summary>
        /// 文件夹重命名，先将原文件夹重命名为原文件夹名+序号，再重命名为新名称
        /// </summary>
        /// <param name="directoryName">原文件夹名</param>
        /// <param name="newName">新名称</param>
        /// <returns></returns>
        public static bool renameDirectory(string directoryName, string newName)
        {
            // The first probe is directoryName + ".1". If that exists, later probes are
            // directoryName followed directly by 2, 3 and so on, until a free name is found.
            int i = 1;
            string tmpName = directoryName + "." + i;
            while (Directory.Exists(tmpName))
            {
                i++;
                tmpName = directoryName + i;
            }
            // Going through a free temporary name lets the second MoveFolder delete an existing
            // newName without touching the source. If the first move fails, newName is left as it
            // was.
            if (!MoveFolder(directoryName, tmpName)) //先将原文件夹命名为原文件夹名+序号
            {
                return false;
            }
            else
            {
                return MoveFolder(tmpName, newName);
            }
        }

        /// <summary>
        /// 删除文件夹下的内容
        /// </summary>
        /// <param name="dirPath"></param>
        /// <returns></returns>
        public static bool DelectDir(string dirPath)
        {
            try
            {
                // Only the contents are removed and dirPath itself stays. A missing dirPath throws
                // at GetFileSystemInfos and returns false, and a failure part way through leaves
                // the remaining entries in place.
                DirectoryInfo dir = new DirectoryInfo(dirPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();
                foreach (FileSystemInfo fi in fileinfo)
                {
                    if (fi is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(fi.FullName);
                        subdir.Delete(true);            //删除子目录和文件
                    }
                    else
                    {
                        File.Delete(fi.FullName);      //删除指定文件
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Debugger.Log("删除文件夹内容失败：" + e.ToString());
                return false;
            }
        }






        public static Vector3[] GetCameraCornersByDistance(Camera camera, float distance)
        {
            if (camera == null)
                return null;
            Transform cameraTrans = camera.transform;
            // The corners are world-space points ordered upper-left, upper-right, lower-left,
            // lower-right. Each is position + forward × distance, offset by ±right × width and ±up
            // × height.
            Vector3[] corners = new Vector3[4];
            // height and width are half-extents of the view plane at the given distance, taken
            // from the perspective camera's vertical field of view. For example, fieldOfView 60,
            // distance 10 and aspect 1.5 give height 10 × tan 30° ≈ 5.77 and width ≈ 8.66.
            float halfFOV = (camera.fieldOfView * 0.5f) * Mathf.Deg2Rad;
            float aspect = camera.aspect;
            float height = distance * Mathf.Tan(halfFOV);
            float width = height * aspect;
            // UpperLeft
            corners[0] = cameraTrans.position - (cameraTrans.right * width);
            corners[0] += cameraTrans.up * height;
            corners[0] += cameraTrans.forward * distance;
            // UpperRight
            corners[1] = cameraTrans.position + cameraTrans.right * width;
            corners[1] += cameraTrans.up * height;
            corners[1] += cameraTrans.forward * distance;
            // LowerLeft
            corners[2] = cameraTrans.position - cameraTrans.right * width;
            corners[2] -= cameraTrans.up * height;
            corners[2] += cameraTrans.forward * distance;
            // LowerRight
            corners[3] = cameraTrans.position + cameraTrans.right * width;
            corners[3] -= cameraTrans.up * height;
            corners[3] += cameraTrans.forward * distance;

            return corners;
        }
    }
}
