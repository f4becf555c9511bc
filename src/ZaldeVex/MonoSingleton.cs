using UnityEngine;

namespace ZaldeVex
{
    /// <summary>
    /// A component that exists once, created on first use on its own object kept across scene loads.
    /// </summary>
    public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>
    {
        private static T sInstance;

        public static T instance
        {
            get
            {
                if (sInstance == null)
                {
                    // Also finds the component while its own Awake asks for the instance.
                    sInstance = FindObjectOfType<T>();
                    if (sInstance == null)
                    {
                        GameObject _obj = new GameObject(typeof(T).Name);
                        DontDestroyOnLoad(_obj);
                        sInstance = _obj.AddComponent<T>();
                    }
                    sInstance.Init();
                }
                return sInstance;
            }
        }

        public virtual void Init()
        {
        }
    }
}
