/*
 * Provides a lazily created instance for a MonoBehaviour type: Instance reuses a T already in the
 * scene, or else builds a GameObject that carries a new T and persists across scene loads. The
 * lookup runs under a lock that is shared by every caller of the same T. OnDestroy sets a flag,
 * and IsDestroy reports it.
 */
using UnityEngine;


public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;
    private static object _lock = new object();
    private static bool applicationIsQuitting = false;

    public static T Instance {
        get {
            lock (_lock) {
                if (_instance == null)
                {
                    _instance = (T)FindObjectOfType(typeof(T));

                    // When several T exist, the first one found is returned and nothing is
                    // created.
                    if (FindObjectsOfType(typeof(T)).Length > 1)
                    {
                        return _instance;
                    }
                    if (_instance == null)
                    {
                        GameObject singleton = new GameObject();
                        _instance = singleton.AddComponent<T>();
                        singleton.name = "(singleton) " + typeof(T).ToString();

                        DontDestroyOnLoad(singleton);
                    }
                }
                return _instance;
            }
        }
    }

    public void OnDestroy() {
        applicationIsQuitting = true;
    }

    public static bool IsDestroy() {
        return applicationIsQuitting;
    }

}
