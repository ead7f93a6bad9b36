// Stand-in for the Unity engine: scene graph (Object, GameObject, Component, Behaviour, MonoBehaviour, Transform) and attributes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public enum Space { World = 0, Self = 1 }
public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

public class Object
{
    static int nextId;
    int id = --nextId;
    internal bool destroyed;
    string objName = "";
    public virtual string name { get => objName; set => objName = value; }
    public override int GetHashCode() => id;
    public override bool Equals(object o) => o is Object ob ? this == ob : o == null && destroyed;
    public override string ToString() => name + " (" + GetType().FullName + ")";
    // A component made with new, on no GameObject, counts as null, as in Unity.
    internal static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed || (o is Component c && c.go == null);
    public static implicit operator bool(Object o) => !Dead(o);
    public static bool operator ==(Object a, Object b) { bool an = Dead(a), bn = Dead(b); return an || bn ? an && bn : ReferenceEquals(a, b); }
    public static bool operator !=(Object a, Object b) => !(a == b);

    public static void Destroy(Object obj) => Destroy(obj, 0f);
    public static void Destroy(Object obj, float t) { if (!Dead(obj)) Engine.destroyQueue.Add((obj, Engine.now + t)); }

    public static Object Instantiate(Object original) => Engine.Clone(original, null, false, null);
    public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original, null, false, null);
    public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays = false) where T : Object => (T)Engine.Clone(original, parent, worldPositionStays, null);
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Engine.Clone(original, null, true, (position, rotation));
    internal virtual Object CloneAsset() { var c = (Object)MemberwiseClone(); c.id = --nextId; return c; }

    public static T FindObjectOfType<T>() where T : Object => (T)FindObjectOfType(typeof(T));
    public static Object FindObjectOfType(Type type) => FindObjectsOfType(type).FirstOrDefault();
    public static T[] FindObjectsOfType<T>() where T : Object => FindObjectsOfType(typeof(T)).Cast<T>().ToArray();
    public static Object[] FindObjectsOfType(Type type)
    {
        var list = new List<Object>();
        foreach (var go in Engine.sceneObjects.ToArray())
        {
            if (go.destroyed || !go.activeInHierarchy) continue;
            if (type.IsInstanceOfType(go)) list.Add(go);
            foreach (var c in go.components)
                if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
        }
        return list.ToArray();
    }
}

public sealed class GameObject : Object
{
    internal readonly List<Component> components = new();
    internal bool asset, selfActive = true;
    Transform t;
    public GameObject() : this("New Game Object") { }
    public GameObject(string name) : this(name, false, typeof(Transform)) { }
    public GameObject(string name, params Type[] components) : this(name, false, typeof(Transform)) { foreach (var c in components) AddComponent(c); }
    internal GameObject(string name, bool asset, Type transformType)
    {
        this.name = name; this.asset = asset;
        t = (Transform)Activator.CreateInstance(transformType, true);
        t.go = this; components.Add(t);
        if (!asset) Engine.sceneObjects.Add(this);
    }
    internal void ReplaceTransform(Transform nt)
    {
        nt.go = this; nt.CopyFrom(t); nt.parentT = t.parentT; nt.children.AddRange(t.children);
        foreach (var ch in t.children) ch.parentT = nt;
        if (t.parentT != null) t.parentT.children[t.parentT.children.IndexOf(t)] = nt;
        components[0] = nt; t.destroyed = true; t = nt;
    }
    public Transform transform => t;
    public GameObject gameObject => this;
    public string tag { get; set; } = "Untagged";
    public int layer { get; set; }
    public bool activeSelf => selfActive;
    public bool activeInHierarchy => selfActive && (t.parentT == null || t.parentT.go.activeInHierarchy);
    internal bool Live => !asset && !destroyed;

    public void SetActive(bool value)
    {
        if (selfActive == value) return;
        bool was = activeInHierarchy;
        selfActive = value;
        if (Live && was != activeInHierarchy) Engine.ActiveChanged(this, !was);
    }
    public void SetActiveRecursively(bool state)
    {
        foreach (Transform c in transform) c.gameObject.SetActiveRecursively(state);
        SetActive(state);
    }

    public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
    public Component AddComponent(Type type) => Engine.AddComponent(this, type, true);
    public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
    public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
    public T[] GetComponents<T>() => GetComponents(typeof(T)).Cast<T>().ToArray();
    public Component[] GetComponents(Type type) => components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();
    public T GetComponentInChildren<T>(bool includeInactive = false) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
    public Component GetComponentInChildren(Type type, bool includeInactive = false) => GetComponentsInChildren(type, includeInactive).FirstOrDefault();
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray();
    public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
    {
        var list = new List<Component>();
        void Walk(GameObject g) { if (!includeInactive && !g.activeInHierarchy) return; list.AddRange(g.GetComponents(type)); foreach (var ch in g.t.children) Walk(ch.go); }
        Walk(this);
        return list.ToArray();
    }
    public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
    public Component GetComponentInParent(Type type)
    {
        for (var x = t; x != null; x = x.parentT) if (x.go.activeInHierarchy) { var c = x.go.GetComponent(type); if (c != null) return c; }
        return null;
    }

    public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => Engine.Send(this, methodName, value, value != null, options);
    public void SendMessage(string methodName, SendMessageOptions options) => Engine.Send(this, methodName, null, false, options);

    public static GameObject Find(string name)
    {
        var parts = name.Split('/', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return null;
        foreach (var go in Engine.sceneObjects)
        {
            if (go.destroyed || go.name != parts[^1] || !go.activeInHierarchy) continue;
            var x = go.t;
            int i = parts.Length - 1;
            while (i > 0 && x.parentT != null && x.parentT.go.name == parts[i - 1]) { x = x.parentT; i--; }
            if (i == 0 && (!name.StartsWith("/") || x.parentT == null)) return go;
        }
        return null;
    }
    public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.sceneObjects.Where(g => !g.destroyed && g.tag == tag && g.activeInHierarchy).ToArray();
}

public class Component : Object
{
    internal GameObject go;
    public GameObject gameObject => go;
    public Transform transform => go?.transform;
    public override string name { get => go?.name; set { if (go != null) go.name = value; } }
    public T GetComponent<T>() => go.GetComponent<T>();
    public T[] GetComponents<T>() => go.GetComponents<T>();
    public T GetComponentInChildren<T>(bool includeInactive = false) => go.GetComponentInChildren<T>(includeInactive);
    public T[] GetComponentsInChildren<T>(bool includeInactive = false) => go.GetComponentsInChildren<T>(includeInactive);
    public T GetComponentInParent<T>() => go.GetComponentInParent<T>();
    public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) => go.SendMessage(methodName, value, options);
}

public class Behaviour : Component
{
    internal bool on = true;
    public bool enabled
    {
        get => on;
        set
        {
            if (on == value) return;
            on = value;
            if (this is MonoBehaviour mb && go != null && go.Live && go.activeInHierarchy && mb.awoken) Engine.SetEnabledState(mb, value);
        }
    }
    public bool isActiveAndEnabled => on && go != null && go.activeInHierarchy;
}

public class MonoBehaviour : Behaviour
{
    internal bool awoken, started, onEnableCalled;
    public static void print(object message) => Debug.Log(message);

    public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);
    public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
    public Coroutine StartCoroutine(string methodName, object value)
    {
        var r = Engine.CallByName(this, methodName, value, value != null, out bool found) as IEnumerator;
        if (!found || r == null) { Debug.LogError($"Coroutine '{methodName}' couldn't be started!"); return null; }
        return Engine.StartCoroutine(this, r, methodName);
    }
    public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, c => c.methodName == methodName);
    public void StopAllCoroutines() => Engine.StopCoroutines(this, c => true);

    public void Invoke(string methodName, float time) => Engine.invokes.Add(new Engine.InvokeEntry { owner = this, method = methodName, due = Engine.now + time, repeat = -1 });
    public void CancelInvoke(string methodName) => Engine.invokes.RemoveAll(i => i.owner == (object)this && i.method == methodName);
}

public class Transform : Component, IEnumerable
{
    internal Transform parentT;
    internal readonly List<Transform> children = new();
    public Vector3 localPosition { get; set; }
    public Quaternion localRotation { get; set; } = Quaternion.identity;
    public Vector3 localScale { get; set; } = Vector3.one;
    internal virtual void CopyFrom(Transform o) { localPosition = o.localPosition; localRotation = o.localRotation; localScale = o.localScale; }

    public Vector3 position { get => parentT == null ? localPosition : parentT.TransformPoint(localPosition); set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value); }
    public Quaternion rotation { get => parentT == null ? localRotation : parentT.rotation * localRotation; set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value; }
    public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
    public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
    public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);
    public Vector3 forward => rotation * Vector3.forward;
    public Vector3 up => rotation * Vector3.up;
    public Vector3 right => rotation * Vector3.right;

    public Vector3 TransformPoint(Vector3 p)
    {
        var v = localPosition + localRotation * Vector3.Scale(localScale, p);
        return parentT == null ? v : parentT.TransformPoint(v);
    }
    public Vector3 InverseTransformPoint(Vector3 p)
    {
        if (parentT != null) p = parentT.InverseTransformPoint(p);
        var v = Quaternion.Inverse(localRotation) * (p - localPosition);
        return new Vector3(Div(v.x, localScale.x), Div(v.y, localScale.y), Div(v.z, localScale.z));
    }
    static float Div(float a, float b) => b == 0 ? 0 : a / b;

    public void Rotate(Vector3 euler, Space relativeTo = Space.Self)
    {
        var q = Quaternion.Euler(euler);
        if (relativeTo == Space.Self) localRotation = localRotation * q; else rotation = q * rotation;
    }
    public void Rotate(Vector3 axis, float angle, Space relativeTo = Space.Self)
    {
        if (relativeTo == Space.Self) localRotation = localRotation * Quaternion.AngleAxis(angle, axis); else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
    }
    public void RotateAround(Vector3 point, Vector3 axis, float angle)
    {
        var q = Quaternion.AngleAxis(angle, axis);
        position = point + q * (position - point);
        rotation = q * rotation;
    }
    public void LookAt(Transform target) => LookAt(target.position);
    public void LookAt(Vector3 worldPosition, Vector3? worldUp = null) { var d = worldPosition - position; if (d != Vector3.zero) rotation = Quaternion.LookRotation(d, worldUp ?? Vector3.up); }

    public Transform parent { get => parentT; set => SetParent(value, true); }
    public void SetParent(Transform p) => SetParent(p, true);
    public void SetParent(Transform p, bool worldPositionStays)
    {
        if (p == this || (p != null && p.IsChildOf(this))) { Debug.LogError("Cannot make a transform its own ancestor"); return; }
        if (ReferenceEquals(p, parentT)) return;
        Vector3 wp = position, ws = lossyScale; Quaternion wr = rotation;
        bool was = go.activeInHierarchy;
        parentT?.children.Remove(this);
        parentT = p;
        p?.children.Add(this);
        if (worldPositionStays)
        {
            rotation = wr; position = wp;
            var ps = p == null ? Vector3.one : p.lossyScale;
            localScale = new Vector3(ps.x == 0 ? ws.x : ws.x / ps.x, ps.y == 0 ? ws.y : ws.y / ps.y, ps.z == 0 ? ws.z : ws.z / ps.z);
        }
        if (go.Live && was != go.activeInHierarchy) Engine.ActiveChanged(go, !was);
    }
    public Transform root { get { var x = this; while (x.parentT != null) x = x.parentT; return x; } }
    public int childCount => children.Count;
    public Transform GetChild(int index) => children[index];
    public bool IsChildOf(Transform p) { for (var x = this; x != null; x = x.parentT) if (x == p) return true; return false; }
    public Transform Find(string name)
    {
        var x = this;
        foreach (var part in name.Split('/'))
        {
            if (part.Length == 0) continue;
            x = x.children.FirstOrDefault(c => c.go.name == part);
            if (x == null) return null;
        }
        return x;
    }
    public Transform FindChild(string name) => Find(name);
    public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
}

public class RectTransform : Transform
{
    public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
    /// <summary>
    /// This stub uses the local x and y as they are and has no anchors or pivot, unlike Unity,
    /// where anchoredPosition is measured from the anchor reference point.
    /// </summary>
    public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
    internal override void CopyFrom(Transform o)
    {
        base.CopyFrom(o);
        if (o is RectTransform r) sizeDelta = r.sizeDelta;
    }
}

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
public sealed class RequireComponent : Attribute { internal Type[] types; public RequireComponent(params Type[] types) { this.types = types; } }
[AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
/// <summary>
/// The menu path is thrown away in this stub, unlike Unity, which keeps it for the component menu.
/// </summary>
[AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
