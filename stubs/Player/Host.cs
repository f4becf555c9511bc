// Stand-in for the Unity player's part: the boot scene's objects, frames, and the typed commands
// show, click, type, drag, wait, until and quit acting on the engine stand-in's objects.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Host
{
    private readonly TextWriter mOut;
    private float mWaitUntil;
    // "until <path>": the commands after it wait for that object to be active (at most 60 s).
    private string mUntilPath;
    private float mUntilEnd;
    private MainClient mClient;
    // The message types the game awaits as answers (their names end in "A").
    private static readonly HashSet<Msg.MsgType> sAnswers =
        new HashSet<Msg.MsgType>(Enum.GetValues<Msg.MsgType>().Where(t => t.ToString().EndsWith("A")));

    public bool Quit { get; private set; }

    public bool ReadyForCommand
    {
        get
        {
            if (mUntilPath != null && (Find(mUntilPath) != null || Time.unscaledTime >= mUntilEnd)) mUntilPath = null;
            return mUntilPath == null && Time.unscaledTime >= mWaitUntil;
        }
    }

    /// <summary>
    /// Whether the game waits for a server answer (MainClient holds a handler for an answer type).
    /// </summary>
    private bool AwaitingServer
    {
        get
        {
            if (mClient == null) mClient = UnityEngine.Object.FindObjectOfType<MainClient>();
            return mClient != null && mClient.OpFuncs.Any(op => op.Value != null && sAnswers.Contains(op.Key));
        }
    }

    public Host(TextWriter output)
    {
        mOut = output;
    }

    /// <summary>
    /// The boot scene: its own Canvas and the object holding Main.
    /// </summary>
    public void Boot()
    {
        GameObject canvas = new GameObject("Canvas");
        canvas.AddComponent<Canvas>();
        canvas.AddComponent<CanvasScaler>();
        new GameObject("Main").AddComponent<Main>();
    }

    /// <summary>
    /// Runs a frame and gives the milliseconds it should last: real pace (33), or 1 when fast,
    /// except while the game awaits a server answer; then a running wait holds too.
    /// </summary>
    public int Frame(bool fast)
    {
        Engine.Step();
        if (!fast) return 33;
        if (!AwaitingServer) return 1;
        if (mWaitUntil > Time.unscaledTime) mWaitUntil += Time.unscaledDeltaTime;
        return 33;
    }

    public void Execute(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        try
        {
            switch (words[0])
            {
                case "show":
                    if (words.Length > 1) Show(Need(words, 2));
                    else Show(null);
                    break;
                case "click":
                    Click(Need(words, 2));
                    break;
                case "type":
                    TypeText(Need(words, 3), line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries)[2]);
                    break;
                case "drag":
                    Drag(Need(words, 6), Num(words[2]), Num(words[3]), Num(words[4]), Num(words[5]));
                    break;
                case "wait":
                    mWaitUntil = Time.unscaledTime + Num(words[1]);
                    break;
                case "until":
                    mUntilPath = words.Length > 1 ? words[1] : throw new ArgumentException("usage: until <path>");
                    mUntilEnd = Time.unscaledTime + 60;
                    break;
                case "quit":
                    Quit = true;
                    break;
                default:
                    mOut.WriteLine("? unknown command: " + words[0]);
                    break;
            }
        }
        catch (ArgumentException e)
        {
            mOut.WriteLine("? " + e.Message);
        }
    }

    private static float Num(string s)
    {
        return float.Parse(s, CultureInfo.InvariantCulture);
    }

    private GameObject Need(string[] words, int count)
    {
        if (words.Length < count) throw new ArgumentException("usage: " + words[0] + " <path> ...");
        GameObject go = Find(words[1]);
        if (go == null) throw new ArgumentException("no active object " + words[1]);
        return go;
    }

    /// <summary>
    /// A '/' path from a root, else from any active object, else the first active object of that name;
    /// "name#k" below the first part picks the k-th active child of that name (a name that holds
    /// the "#" itself, as the copies of a form do, matches as it is).
    /// </summary>
    public static GameObject Find(string path)
    {
        string[] parts = path.Split('/', StringSplitOptions.RemoveEmptyEntries);
        foreach (GameObject root in Engine.Roots.Where(r => r.activeInHierarchy))
        {
            GameObject hit = Follow(root, parts, 0);
            if (hit != null) return hit;
        }
        foreach (GameObject go in ActiveObjects())
        {
            GameObject hit = Follow(go, parts, 0);
            if (hit != null) return hit;
        }
        return null;
    }

    private static GameObject Follow(GameObject go, string[] parts, int i)
    {
        if (go.name != parts[i] && go.name != Name(parts[i])) return null;
        if (i == parts.Length - 1) return go;
        int skip = Index(parts[i + 1]);
        foreach (Transform child in go.transform)
        {
            if (!child.gameObject.activeInHierarchy) continue;
            if (skip > 0 && child.name == Name(parts[i + 1])) { skip--; continue; }
            GameObject hit = Follow(child.gameObject, parts, i + 1);
            if (hit != null) return hit;
        }
        return null;
    }

    // A path part "name#k" (below the first) is the k-th active child of that name, from 0.
    private static string Name(string part)
    {
        int hash = part.LastIndexOf('#');
        return hash < 0 ? part : part.Substring(0, hash);
    }

    private static int Index(string part)
    {
        int hash = part.LastIndexOf('#');
        return hash < 0 ? 0 : int.Parse(part.Substring(hash + 1), CultureInfo.InvariantCulture);
    }

    private static IEnumerable<GameObject> ActiveObjects()
    {
        foreach (GameObject root in Engine.Roots)
        {
            foreach (GameObject go in Below(root)) yield return go;
        }
    }

    private static IEnumerable<GameObject> Below(GameObject go)
    {
        if (!go.activeInHierarchy) yield break;
        yield return go;
        foreach (Transform child in go.transform)
        {
            foreach (GameObject g in Below(child.gameObject)) yield return g;
        }
    }

    private void Show(GameObject from)
    {
        IEnumerable<GameObject> roots = from != null ? new[] { from } : Engine.Roots;
        foreach (GameObject root in roots) ShowTree(root, 0);
    }

    private void ShowTree(GameObject go, int depth)
    {
        if (!go.activeInHierarchy) return;
        string line = new string(' ', depth * 2) + go.name;
        InputField input = go.GetComponent<InputField>();
        Text text = go.GetComponent<Text>();
        if (input != null) line += " [input \"" + input.text + "\"]";
        else if (text != null && !string.IsNullOrEmpty(text.text)) line += " \"" + text.text.Replace("\n", "\\n") + "\"";
        Image image = go.GetComponent<Image>();
        if (image != null && image.sprite != null) line += " <" + image.sprite.name + ">";
        Button button = go.GetComponent<Button>();
        if (button != null) line += button.interactable ? " [button]" : " [button off]";
        mOut.WriteLine(line);
        foreach (Transform child in go.transform) ShowTree(child.gameObject, depth + 1);
    }

    private void Click(GameObject go)
    {
        var data = new PointerEventData(EventSystem.current) { position = Vector2.zero };
        if (!ExecuteEvents.Execute(go, data, ExecuteEvents.pointerClickHandler))
        {
            mOut.WriteLine("? nothing to click on " + go.name);
        }
    }

    private void TypeText(GameObject go, string text)
    {
        InputField input = go.GetComponent<InputField>();
        if (input == null) throw new ArgumentException(go.name + " is no input field");
        input.text = text;
        input.onEndEdit.Invoke(text);
    }

    private void Drag(GameObject go, float x1, float y1, float x2, float y2)
    {
        var data = new PointerEventData(EventSystem.current)
        {
            position = new Vector2(x1, y1),
            pressPosition = new Vector2(x1, y1),
        };
        ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerDownHandler);
        // As in Unity, the drag begins with the pointer's move already in delta.
        data.delta = new Vector2(x2 - x1, y2 - y1);
        ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.beginDragHandler);
        data.position = new Vector2(x2, y2);
        ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.dragHandler);
        ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.endDragHandler);
        ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerUpHandler);
    }
}
