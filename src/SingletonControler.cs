/*
 * Gives each subclass a static Instance, found lazily with FindObjectOfType and then cached; it is
 * null when no such object exists.
 */
using UnityEngine;

public abstract class SingletonControler<T> : MonoBehaviour
    where T : MonoBehaviour
{
    //Variables
    private static T _instance;
    public static T Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<T>();
            }
            return _instance;
        }
    }
}
