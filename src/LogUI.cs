using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The on-screen log panel: keeps the last lines given to AddLog and shows them in the Text on
/// the same object, if it has one.
/// </summary>
public class LogUI : MonoBehaviour
{
    const int KMaxLines = 30;

    public static LogUI mInstance;

    Queue<string> mLines = new Queue<string>();
    Text mText;

    void Awake()
    {
        mInstance = this;
        mText = GetComponent<Text>();
    }

    void OnDestroy()
    {
        if (mInstance == this)
        {
            mInstance = null;
        }
    }

    public void AddLog(string log)
    {
        mLines.Enqueue(log);
        if (mLines.Count > KMaxLines)
        {
            mLines.Dequeue();
        }
        if (mText != null)
        {
            mText.text = string.Join("\n", mLines);
        }
    }
}
