/*
 * Lazy accessor for one component of type t. It returns the cached instance if there is one, else
 * the first scene object of that type, else a new GameObject carrying a fresh component that
 * survives scene loads.
 */
using UnityEngine;

public class Singleton<t> : MonoBehaviour where t : MonoBehaviour
{
    protected static t instance;
    public static t Instance
    {
        get
        {
            if (instance == null)
            {
                instance = (t)FindObjectOfType(typeof(t));
                // With several objects present, the first one found is returned and nothing is
                // created.
                if (FindObjectsOfType(typeof(t)).Length > 1)
                {
                    return instance;
                }

                if (instance == null)
                {
                    GameObject singleton = new GameObject(); 
                    instance = singleton.AddComponent<t>();
                    singleton.name = "(singleton) " + typeof(t).ToString();

                    DontDestroyOnLoad(singleton);
                }
            }
            return instance;
        }
    }

}
