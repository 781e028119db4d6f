/*
 * Captures the full screen into a new texture at the end of a frame and hands it to Lua callbacks.
 * AddCallback queues a table-and-function pair and starts a capture. Each capture delivers its
 * texture to every pair queued so far and then clears the queue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    public class ScreenshotToTexture : MonoBehaviour
    {
        /// <summary>
        /// Pending callbacks. This is null until AddCallback first runs and is reset to null by
        /// each capture.
        /// </summary>
        List<Tuple<LuaInterface.LuaTable, LuaInterface.LuaFunction>> m_callbackList;

        //带回调的截图
        public void AddCallback(LuaInterface.LuaTable self,LuaInterface.LuaFunction callback)
        {
            if (m_callbackList == null)
                m_callbackList = new List<Tuple<LuaInterface.LuaTable, LuaInterface.LuaFunction>>();
            if (callback!=null)
                m_callbackList.Add(new Tuple<LuaInterface.LuaTable, LuaInterface.LuaFunction>(self,callback));

            Screenshot();
        }


        public void Screenshot()
        {
            StartCoroutine(ScreenshotCoroutine());
        }
        
         IEnumerator ScreenshotCoroutine()
        {
            // ReadPixels must wait until the frame has finished rendering, or it reads an
            // incomplete frame buffer.
            yield return new WaitForEndOfFrame();

            var width = Screen.width;
            var height = Screen.height;

            var tex = new Texture2D(width,height,TextureFormat.ARGB32,false);

            tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
            tex.Apply();

            // The list is taken and cleared before the callbacks run. If two captures wait on the
            // same frame, the first delivers to all queued callbacks and the second finds none.
            var w2 = m_callbackList;
            m_callbackList = null;
            if (w2 != null && w2.Count > 0)
            {
                //请回调数据
                w2.ForEach(tuple =>
                {
                    tuple.Item2.BeginPCall();
                    // When self is null nothing is pushed for it, so the texture becomes the
                    // callback's first argument instead of its second.
                    if (tuple.Item1 != null)
                        tuple.Item2.Push(tuple.Item1);
                    tuple.Item2.Push(tex);
                    tuple.Item2.PCall();
                    tuple.Item2.EndPCall();

                });
            }
        }


    }

    /// <summary>
    /// Plain pair with mutable public fields, used for the callback queue.
    /// </summary>
    public class Tuple<T,K>
    {
        public T Item1;
        public K Item2;

        public Tuple(T item1,K item2)
        {
            Item1 = item1;
            Item2 = item2;
        }
    }
}
