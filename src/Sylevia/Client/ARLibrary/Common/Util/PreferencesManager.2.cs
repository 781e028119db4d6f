/*
 * Wraps app settings stored in Unity PlayerPrefs as static properties, each bound to one key.
 * PlayerPrefs.GetInt returns 0 for a missing key. The flags stored inverted therefore read true
 * before anything is saved. The plain flags read false until a setter or ResetToDefault writes
 * them.
 */
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class PreferencesManager
    {
        public static bool appFirstLaunch
        {
            get
            {
                // Only whether the key exists matters. Any assignment writes the key, and from
                // then on the getter returns false.
                return !PlayerPrefs.HasKey("app_first_launch");
            }

            set
            {
                PlayerPrefs.SetInt("app_first_launch", 1);
            }
        }

        public static bool playARMusic
        {
            get
            {
                return PlayerPrefs.GetInt("preference_ar_music") == 1;
            }
            set
            {
                PlayerPrefs.SetInt("preference_ar_music", value ? 1 : 0);
            }
        }

        public static bool onlyDownloadDataInWiFi
        {
            get
            {
                return PlayerPrefs.GetInt("preference_download_data_in_wifi") == 1;
            }
            set
            {
                PlayerPrefs.SetInt("preference_download_data_in_wifi", value ? 1 : 0);
            }
        }

        public static int currentAPPVersionCode
        {
            get
            {
                return PlayerPrefs.GetInt("app_version_code");
            }
            set
            {
                PlayerPrefs.SetInt("app_version_code", value);
            }
        }

        /// <summary>
        /// 书架中是否显示新手引导
        /// </summary>
        public static bool showNoviceGuideOnShelf
        {
            get
            {
                // Stored inverted, so 0 or a missing key means show the guide, and assigning false
                // stores 1.
                return PlayerPrefs.GetInt("show_novice_guide_on_shelf") == 0;
            }
            set
            {
                PlayerPrefs.SetInt("show_novice_guide_on_shelf", value ? 0 : 1);
            }
        }

        /// <summary>
        /// 用户是否不同意隐私政策协议
        /// </summary>
        public static bool userNotAgreePolicy {
            get
            {
                // Also inverted: a missing key or a stored 0 reads as true, and assigning false
                // stores 1.
                return PlayerPrefs.GetInt("user_not_agree_policy") == 0;
            }
            set
            {
                PlayerPrefs.SetInt("user_not_agree_policy", value ? 0 : 1);
            }
        }

        /// <summary>
        /// Restores only music, Wi-Fi and version code. The first-launch, guide and policy keys
        /// keep their current values.
        /// </summary>
        public static void ResetToDefault()
        {
            playARMusic = true;
            onlyDownloadDataInWiFi = true;
            currentAPPVersionCode = GlobalDefinition.APP_VERSION_CODE;
        }
    }
}
