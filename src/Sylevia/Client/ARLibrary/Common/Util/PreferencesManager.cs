/*
 * Exposes app settings as static properties backed by Unity PlayerPrefs. Each boolean is stored as
 * the integer 1 or 0, under a key equal to its property name except showNoviceGuideOnShelf. Reads
 * fall back to per-key defaults when a key is unset.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class PreferencesManager
    {
        public static bool appFirstLaunch
        {
            // An unset key reads as true, because the fallback 1 is greater than 0.
            get { return PlayerPrefs.GetInt("appFirstLaunch", 1) > 0; }
            set { PlayerPrefs.SetInt("appFirstLaunch", (value == true ? 1 : 0)); }
        }

        //是否播放AR背景音乐
        public static bool playARMusic
        {
            get { return PlayerPrefs.GetInt("playARMusic", 0) > 0; }
            set { PlayerPrefs.SetInt("playARMusic", (value == true ? 1 : 0)); }
        }

        //设置：是否仅在wifi下下载资源
        public static bool onlyDownloadDataInWiFi
        {
            get { return PlayerPrefs.GetInt("onlyDownloadDataInWiFi", 1) > 0; }
            set { PlayerPrefs.SetInt("onlyDownloadDataInWiFi", (value == true ? 1 : 0)); }
        }

        public static int currentAPPVersionCode
        {
            get { return PlayerPrefs.GetInt("currentAPPVersionCode", 0); }
            set { PlayerPrefs.SetInt("currentAPPVersionCode", value); }
        }

        public static bool showNoviceGuideOnShelf
        {
            get
            {
                // Stored inverted under s_noviceGuide: 0 or an unset key means show. So setting
                // true writes 0 and setting false writes 1.
                return PlayerPrefs.GetInt("s_noviceGuide", 0) == 0;
            }
            set
            {
                var s = value == true ? 0 : 1;
                PlayerPrefs.SetInt("s_noviceGuide", s);
            }
        }
        //是否有阅读隐私政策
        public static bool userNotAgreePolicy
        {
            get
            {
                return PlayerPrefs.GetInt("userNotAgreePolicy",0)>0;
            }
            set
            {
                PlayerPrefs.SetInt("userNotAgreePolicy", (value==true? 1 : 0));
            }
        }

        /// <summary>
        /// Writes every key, and some values differ from the getters' fallbacks. appFirstLaunch
        /// becomes false although an unset key reads true. playARMusic becomes true although an
        /// unset key reads false.
        /// </summary>
        public static void ResetToDefault()
        {
            appFirstLaunch = false;
            playARMusic = true;
            onlyDownloadDataInWiFi = true;
            currentAPPVersionCode = 0;
            showNoviceGuideOnShelf = false;
            userNotAgreePolicy = false;
        }
    }
}
