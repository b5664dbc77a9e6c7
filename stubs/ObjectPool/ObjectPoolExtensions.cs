// Stand-in for the object pool plug-in: Recycle deactivates an object and keeps it for its prefab;
// Spawn reuses a kept one (activating it again, so OnEnable runs) or instantiates the prefab.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Spawn reuses the oldest recycled object of that prefab or instantiates one; Recycle destroys any
/// object Spawn did not instantiate instead of pooling it.
/// </summary>
public static class ObjectPoolExtensions
{
    static readonly Dictionary<GameObject, List<GameObject>> kept = new Dictionary<GameObject, List<GameObject>>();
    static readonly Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();

    public static GameObject Spawn(this GameObject prefab, Transform parent, Vector3 position)
    {
        GameObject obj = null;
        if (kept.TryGetValue(prefab, out var list))
        {
            list.RemoveAll(o => o == null);
            if (list.Count > 0) { obj = list[0]; list.RemoveAt(0); }
        }
        if (obj == null)
        {
            obj = Object.Instantiate(prefab, position, Quaternion.identity);
            prefabOf[obj] = prefab;
        }
        obj.transform.SetParent(parent);
        obj.transform.position = position;
        obj.SetActive(true);
        return obj;
    }

    public static GameObject Spawn(this GameObject prefab, Transform parent) { return Spawn(prefab, parent, Vector3.zero); }
    public static GameObject Spawn(this GameObject prefab) { return Spawn(prefab, null, Vector3.zero); }
    public static GameObject Spawn(this GameObject prefab, Vector3 position) { return Spawn(prefab, null, position); }

    public static void Recycle(this GameObject obj)
    {
        if (!prefabOf.TryGetValue(obj, out var prefab)) { Object.Destroy(obj); return; }
        if (!kept.TryGetValue(prefab, out var list)) kept[prefab] = list = new List<GameObject>();
        if (!list.Contains(obj)) list.Add(obj);
        obj.SetActive(false);
    }

    public static void Recycle(this Transform obj) { Recycle(obj.gameObject); }
}
