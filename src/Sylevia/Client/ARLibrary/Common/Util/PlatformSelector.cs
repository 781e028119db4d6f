/*
 * Reports a fixed platform instead of detecting it: Android always answers true, and editor and
 * iOS always answer false.
 */
namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class PlatformSelector
    {
        public static bool IsEditor()
        {
            return false;
        }

        public static bool IsAndroid()
        {
            return true;
        }

        public static bool IsIOS()
        {
            return false;
        }
    }
}
