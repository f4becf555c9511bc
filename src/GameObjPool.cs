using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reuses instances of Resources prefabs. Pushed objects wait, inactive, under the pool's own
/// object until a Pool call for the same prefab takes them again.
/// </summary>
public class GameObjPool : ZaldeVex.MonoSingleton<GameObjPool>
{
    Dictionary<string, Queue<GameObject>> mQueues = new Dictionary<string, Queue<GameObject>>();
    // The prefab path of every object this pool made.
    Dictionary<GameObject, string> mPathOf = new Dictionary<GameObject, string>();

    /// <summary>
    /// An active instance of the prefab under parent, or null when there is no such prefab.
    /// </summary>
    public GameObject Pool(string path, Transform parent)
    {
        GameObject go = Take(path);
        if (go == null)
        {
            go = Create(path, parent);
            if (go == null)
            {
                return null;
            }
        }
        else
        {
            go.transform.SetParent(parent, false);
        }
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// An active instance of the prefab at a world position, with no parent.
    /// </summary>
    public GameObject Pool(string path, Vector3 pos)
    {
        GameObject go = Take(path);
        if (go == null)
        {
            go = Create(path, null);
            if (go == null)
            {
                return null;
            }
        }
        go.transform.SetParent(null);
        go.transform.position = pos;
        go.SetActive(true);
        return go;
    }

    /// <summary>
    /// Deactivates the object and keeps it for reuse; objects the pool did not make are destroyed.
    /// </summary>
    public void Push(GameObject go)
    {
        string path;
        if (go == null || go.transform.parent == transform)
        {
            return;
        }
        if (!mPathOf.TryGetValue(go, out path))
        {
            Destroy(go);
            return;
        }
        go.SetActive(false);
        go.transform.SetParent(transform, false);
        Queue<GameObject> queue;
        if (!mQueues.TryGetValue(path, out queue))
        {
            queue = new Queue<GameObject>();
            mQueues.Add(path, queue);
        }
        queue.Enqueue(go);
    }

    /// <summary>
    /// Destroys every waiting object and every live one with no parent (on leaving a scene).
    /// </summary>
    public void ClearQue()
    {
        foreach (Queue<GameObject> queue in mQueues.Values)
        {
            foreach (GameObject go in queue)
            {
                mPathOf.Remove(go);
                if (go != null)
                {
                    Destroy(go);
                }
            }
        }
        mQueues.Clear();
        // Objects the scene change destroyed are forgotten too; live ones taken with no parent
        // stay in the pool's kept scene, so they go with the scene they served.
        List<GameObject> dead = new List<GameObject>();
        foreach (GameObject go in mPathOf.Keys)
        {
            if (go == null || go.transform.parent == null)
            {
                dead.Add(go);
            }
        }
        dead.ForEach(go => { mPathOf.Remove(go); if (go != null) Destroy(go); });
    }

    GameObject Take(string path)
    {
        Queue<GameObject> queue;
        if (mQueues.TryGetValue(path, out queue))
        {
            while (queue.Count > 0)
            {
                GameObject go = queue.Dequeue();
                if (go != null)
                {
                    return go;
                }
            }
        }
        return null;
    }

    GameObject Create(string path, Transform parent)
    {
        GameObject prefab = Resources.Load<GameObject>(path);
        if (prefab == null)
        {
            return null;
        }
        GameObject go = Instantiate(prefab, parent);
        go.name = path.Substring(path.LastIndexOf('/') + 1);
        mPathOf[go] = path;
        return go;
    }
}
