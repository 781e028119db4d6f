/*
 * Captures the rendered screen into a new RGB24 texture and passes it to a Lua function.
 * AddCallback stores the Lua table and function, and Screenshot starts a coroutine that reads the
 * whole screen and calls the function.
 */
using System.Collections;
using LuaInterface;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class ScreenshotToTexture : MonoBehaviour
    {
        private LuaTable self;
        private LuaFunction callback;

        public void AddCallback(LuaTable self, LuaFunction callback)
        {
            this.self = self;
            this.callback = callback;
        }

        public void Screenshot()
        {
            StartCoroutine(DoScreenshot());
        }

        private IEnumerator DoScreenshot()
        {
            // Waiting until the frame has rendered lets ReadPixels capture the finished image.
            yield return new WaitForEndOfFrame();
            Texture2D tex = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
            //Read Screen contents into the texture
            tex.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            tex.Apply();
            // 回调
            if(callback != null)
            {
                callback.BeginPCall();
                callback.Push(self);
                callback.Push(tex);
                callback.PCall();
                callback.EndPCall();
                // The function is released after one call. Each later Screenshot needs a fresh
                // AddCallback before it can report back.
                callback.Dispose();
                callback = null;
            }
        }
    }
}
