using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 处理原生消息挂载类
/// </summary>
public class NativeReceiver : MonoBehaviour
{
    /// <summary>
    /// 网络请求回调内容分隔符
    /// </summary>
    static string RESULT_SPLIT_CHAR = "|";
    /// <summary>
    /// 实例化
    /// </summary>
    private static NativeReceiver _instance;
    public static NativeReceiver Instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// 回调注册池
    /// </summary>
    private Dictionary<string, Action<string>> callbacks;
    void Awake()
    {
        // The last receiver to wake becomes Instance, with a fresh, empty callback pool.
        _instance = this;

        callbacks = new Dictionary<string, Action<string>>();
    }
    /// <summary>
    /// 添加消息回调
    /// </summary>
    /// <param name="tag"></param>
    /// <param name="callback"></param>
    public void AddCallback(string tag,Action<string> callback)
    {
        // The tag is removed first, so registering it again replaces the callback instead of
        // throwing on a duplicate key.
        RemoveCallback(tag);
        callbacks.Add(tag, callback);
    }
    /// <summary>
    /// 移除消息回调
    /// </summary>
    /// <param name="tag"></param>
    public bool RemoveCallback(string tag)
    {
       return callbacks.Remove(tag);
    }
    /// <summary>
    /// 移除所有消息回调
    /// </summary>
    public void ClearCallbacks()
    {
        callbacks.Clear();
    }
    /// <summary>
    /// 接受消息
    /// </summary>
    /// <param name="msg"></param>
    public void ReceiveNativeMessage(string msg)
    {
        DispatchMessage(msg);
    }
    /// <summary>
    /// 消息派发
    /// </summary>
    /// <param name="msg"></param>
    private string tagPart;
    private string contentPart;
    private int splitIndex;
    private Action<string> callback;
    private void DispatchMessage(string msg)
    {
        if(!string.IsNullOrEmpty(msg))
        { 
            // Messages are "tag|content", split at the first separator, so "done|a|b" gives tag
            // "done" and content "a|b". Without a separator, the whole message is the tag and
            // the content is empty.
            splitIndex = msg.IndexOf(RESULT_SPLIT_CHAR);
            if (splitIndex < 0)
            {
                tagPart = msg;
                contentPart = string.Empty;
            }
            else
            {
                tagPart = msg.Substring(0, splitIndex);
                contentPart = msg.Substring(splitIndex + 1);
            }
            if (!string.IsNullOrEmpty(tagPart))
            {
                // Tags with no registered callback are dropped silently.
                if (callbacks.TryGetValue(tagPart, out callback))
                {
                     if(callback != null)
                    {
                        callback(contentPart);
                    }
                }
            }
            // The shared fields are cleared after each dispatch.
            splitIndex = 0;
            tagPart = null;
            contentPart = null;
        }
    }
}
