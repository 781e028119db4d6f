using UnityEngine;
using UnityEngine.UI;
public class ARLogger : MonoBehaviour
{
    /// <summary>
    /// ARLogger实例
    /// </summary>
    static ARLogger instance;

    /// <summary>
    /// 文本展示框
    /// </summary>
    public Text _logText;

    public static ARLogger Instance
    {
        get
        {
            return instance;
        }
    }

    // Use this for initialization
    void Awake()
    {
        // The last ARLogger to wake becomes Instance. Instance stays null until one has woken.
        instance = this;
        // Falls back to a Text on the same GameObject. Without one, Log does nothing, while
        // LogAppend still writes to the console.
        if (!_logText)
        {
            _logText = GetComponent<Text>();
        }
    }

    /// <summary>
    /// 生成日志
    /// </summary>
    /// <param name="log"></param>
    public void Log(string log)
    {
        if (_logText)
        {
            _logText.text = log;
        }
    }

    /// <summary>
    /// 追加日志
    /// </summary>
    /// <param name="log"></param>
    public void LogAppend(string log)
    {
        if (_logText)
        {
            _logText.text += "\n" + log;
        }
        Debug.Log("jdoe log: " + log);
    }
}
