// Stand-in for the Unity engine: the frame driver (lifecycle, coroutines, invokes, messages, cloning) and the Android bridge.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine;

/// <summary>
/// Runs a simulated game loop in place of the Unity player. Each Engine.Frame advances fixed-step
/// time and applies queued touches and keys. It then calls Start, FixedUpdate, Update, due Invokes,
/// LateUpdate and OnGUI by reflection on eligible behaviours, resuming coroutines between those
/// phases and flushing delayed destroys last. Lifecycle messages, SendMessage, pointer and mouse
/// events, trigger pairs and Instantiate cloning all work on its static lists of scene objects,
/// coroutines and invokes, which Reset empties. AndroidJavaObject and AndroidJavaClass call plain
/// .NET objects by reflection instead of a Java VM.
/// </summary>
public class YieldInstruction { }
public sealed class Coroutine : YieldInstruction
{
    internal MonoBehaviour owner;
    internal string methodName;
    internal readonly Stack<IEnumerator> stack = new();
    internal bool done;
    internal int kind, frame;
    internal double until;
    internal object wait;
}
public sealed class WaitForSeconds : YieldInstruction { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
public sealed class WaitForEndOfFrame : YieldInstruction { }
public sealed class WaitForFixedUpdate : YieldInstruction { }
public abstract class CustomYieldInstruction : IEnumerator
{
    public abstract bool keepWaiting { get; }
    public object Current => null;
    public bool MoveNext() => keepWaiting;
    public void Reset() { }
}
public class AsyncOperation : YieldInstruction
{
    /// <summary>
    /// In this stub an operation counts as done from creation unless set otherwise, so yielding it
    /// resumes at once; in Unity isDone turns true only when the operation finishes.
    /// </summary>
    public bool isDone { get; internal set; } = true;
}

public class AndroidJavaException : Exception { public AndroidJavaException(string message) : base(message) { } }

/// A Java object on the host side: here any .NET object, reached by reflection.
public class AndroidJavaObject : IDisposable
{
    internal object target;
    public AndroidJavaObject(object target) { this.target = target; }
    public void Call(string methodName, params object[] args) => Invoke(methodName, args, false);
    public T Call<T>(string methodName, params object[] args) => Convert<T>(Invoke(methodName, args, false));
    /// <summary>
    /// Read searches instance members as well, so on a wrapped instance this also returns instance
    /// fields and properties; Unity's GetStatic reads only static Java fields.
    /// </summary>
    public T GetStatic<T>(string fieldName) => Convert<T>(Read(fieldName));
    /// <summary>
    /// Releases nothing in this stub, unlike Unity, where Dispose frees the underlying Java
    /// reference.
    /// </summary>
    public void Dispose() { }

    Type TargetType => target as Type ?? target?.GetType();
    object Instance => target is Type ? null : target;
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;
    object Invoke(string name, object[] args, bool preferStatic)
    {
        args = (args ?? new object[0]).Select(a => a is AndroidJavaObject j ? j.target : a).ToArray();
        var ms = TargetType.GetMethods(All).Where(m => m.Name == name && m.GetParameters().Length == args.Length && (m.IsStatic || Instance != null))
            .OrderBy(m => m.IsStatic == preferStatic ? 0 : 1).ToList();
        if (ms.Count == 0) throw new AndroidJavaException($"java.lang.NoSuchMethodError: no method {name} with {args.Length} arguments in {TargetType.FullName}");
        var method = ms.FirstOrDefault(m => m.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(b => b)) ?? ms[0];
        var converted = method.GetParameters().Select((p, i) => ChangeType(args[i], p.ParameterType)).ToArray();
        try { return method.Invoke(method.IsStatic ? null : Instance, converted); }
        catch (TargetInvocationException e) { throw new AndroidJavaException(e.InnerException?.ToString()); }
    }
    object Read(string name)
    {
        var f = TargetType.GetField(name, All);
        if (f != null) return f.GetValue(f.IsStatic ? null : Instance);
        var p = TargetType.GetProperty(name, All) ?? throw new AndroidJavaException($"java.lang.NoSuchFieldError: {name}");
        return p.GetValue(p.GetMethod.IsStatic ? null : Instance);
    }
    static object ChangeType(object v, Type t)
    {
        if (v == null || t.IsInstanceOfType(v)) return v;
        if (t == typeof(AndroidJavaObject)) return new AndroidJavaObject(v);
        if (t.IsEnum) return Enum.ToObject(t, v);
        return v is IConvertible ? System.Convert.ChangeType(v, Nullable.GetUnderlyingType(t) ?? t, System.Globalization.CultureInfo.InvariantCulture) : v;
    }
    static T Convert<T>(object v) => v == null ? default : (T)ChangeType(v, typeof(T));
}
public class AndroidJavaClass : AndroidJavaObject
{
    /// <summary>
    /// Resolves the name only from objects registered in Engine.JavaClasses rather than loading a
    /// Java class; an unregistered name throws AndroidJavaException.
    /// </summary>
    public AndroidJavaClass(string className) : base(Engine.JavaClasses.TryGetValue(className, out var o) ? o : throw new AndroidJavaException("java.lang.ClassNotFoundException: " + className)) { }
}

/// The driver: runs frames and feeds input. Used by the start program and by tests.
public static class Engine
{
    public static float FrameStep { get; set; } = 1f / 30f;
    public static List<string> Logs { get; } = new();
    public static List<string> OpenedURLs { get; } = new();
    public static Dictionary<string, object> JavaClasses { get; } = new();
    public static Vector3 Acceleration { get; set; } = new Vector3(0, 0, -1);
    public static string DataRoot { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "unity-standin");

    internal static readonly List<GameObject> sceneObjects = new();
    internal static readonly List<(Object obj, double due)> destroyQueue = new List<(Object, double)>();
    internal static readonly List<Coroutine> coroutines = new();
    internal static readonly List<InvokeEntry> invokes = new();
    internal class InvokeEntry { public MonoBehaviour owner; public string method; public double due; public float repeat; }
    internal static double now, realNow;
    internal static float deltaTime, timeScale = 1;
    internal static int frameCount;
    static GameObject mouseTarget;
    static HashSet<(Collider, Collider)> triggerPairs = new HashSet<(Collider, Collider)>();

    public static void Reset()
    {
        // Like unloading a scene: its objects get OnDisable/OnDestroy (so static event handlers are removed).
        foreach (var go in sceneObjects.Where(g => g.transform.parentT == null).ToList()) DestroyNow(go);
        foreach (var go in sceneObjects) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
        sceneObjects.Clear(); destroyQueue.Clear(); coroutines.Clear(); invokes.Clear(); triggerPairs.Clear();
        Logs.Clear(); OpenedURLs.Clear(); Input.Clear(); mouseTarget = null; pressed = null;
        now = realNow = 0; deltaTime = 0; timeScale = 1; frameCount = 0;
        Screen.width = 1080; Screen.height = 1920; Screen.orientationValue = ScreenOrientation.Portrait;
    }

    public static void SetScreen(int width, int height)
    {
        Screen.width = width; Screen.height = height;
        Screen.orientationValue = width > height ? ScreenOrientation.LandscapeLeft : ScreenOrientation.Portrait;
    }
    public static void TouchDown(Vector2 screenPos, int fingerId = 0) => Input.queue.Add((fingerId, TouchPhase.Began, screenPos));
    public static void TouchMove(Vector2 screenPos, int fingerId = 0) => Input.queue.Add((fingerId, TouchPhase.Moved, screenPos));
    public static void TouchUp(int fingerId = 0) => Input.queue.Add((fingerId, TouchPhase.Ended, default));
    public static void Tap(Vector2 screenPos) { TouchDown(screenPos); Frame(); TouchUp(); Frame(); }
    public static void KeyDown(KeyCode key) => Input.keyQueue.Add((key, true));
    public static void KeyUp(KeyCode key) => Input.keyQueue.Add((key, false));

    public static bool SendMessage(string objectName, string methodName, string argument)
    {
        var go = GameObject.Find(objectName);
        if (go == null) { Debug.LogWarning($"SendMessage: object {objectName} not found!"); return false; }
        Send(go, methodName, argument, true, SendMessageOptions.RequireReceiver);
        return true;
    }

    /// A pointer press and release on a UI element, the way the EventSystem delivers a touch: enter, down, up, click, exit.
    public static void Click(GameObject target)
    {
        if (Press(target)) Release();
    }
    static List<GameObject> pressed;
    static GameObject pressedDown, pressedClick;
    static EventSystems.PointerEventData pressData;
    /// A finger put down on a UI element and held: enter, down.
    public static bool Press(GameObject target)
    {
        if (Object.Dead(target) || !target.activeInHierarchy) { Debug.LogWarning("Click: target is missing or inactive"); return false; }
        pressData = new EventSystems.PointerEventData(EventSystems.EventSystem.current);
        pressed = new List<GameObject>();
        // Unlike Unity's EventSystem, no raycast or blocking check picks the target: enter and
        // exit go to the given object and each ancestor, and drag handlers are never called.
        for (var t = target.transform; t != null; t = t.parent) pressed.Add(t.gameObject);
        foreach (var g in pressed) Each<EventSystems.IPointerEnterHandler>(g, h => h.OnPointerEnter(pressData));
        pressedDown = pressed.FirstOrDefault(g => Handlers<EventSystems.IPointerDownHandler>(g).Count > 0);
        pressedClick = pressed.FirstOrDefault(g => Handlers<EventSystems.IPointerClickHandler>(g).Count > 0);
        Each<EventSystems.IPointerDownHandler>(pressedDown, h => h.OnPointerDown(pressData));
        return true;
    }
    /// The held finger lifted: up, click, exit.
    public static void Release()
    {
        if (pressed == null) return;
        var chain = pressed;
        pressed = null;
        Each<EventSystems.IPointerUpHandler>(pressedDown, h => h.OnPointerUp(pressData));
        if (pressedDown == null || pressedClick == pressedDown) Each<EventSystems.IPointerClickHandler>(pressedClick, h => h.OnPointerClick(pressData));
        foreach (var g in chain) Each<EventSystems.IPointerExitHandler>(g, h => h.OnPointerExit(pressData));
    }
    static List<T> Handlers<T>(GameObject g) => Object.Dead(g) ? new() : g.components.Where(c => !c.destroyed && c is T && !(c is Behaviour b && !b.isActiveAndEnabled)).Cast<T>().ToList();
    // Like Unity's ExecuteEvents, an exception in a handler is logged and the rest go on.
    static void Each<T>(GameObject g, Action<T> call)
    {
        foreach (var h in Handlers<T>(g)) try { call(h); } catch (Exception e) { Debug.LogException(e); }
    }

    public static void Run(float seconds)
    {
        double end = realNow + seconds - 1e-5;
        while (realNow < end) Frame();
    }

    public static void Frame(int count = 1)
    {
        for (int i = 0; i < count; i++) OneFrame();
    }

    static void OneFrame()
    {
        frameCount++;
        // Time advances by the fixed FrameStep each frame instead of measured wall time; e.g. with
        // a step of 1/30 and timeScale 0.5, the scaled time grows by about 0.0167 per frame.
        realNow += FrameStep;
        deltaTime = FrameStep * timeScale;
        now += deltaTime;
        Input.Advance();
        Input.Apply();
        RunStarts();
        // FixedUpdate runs once per frame here, unlike Unity, which runs it zero or more times per
        // frame according to the fixed timestep.
        CallAll("FixedUpdate");
        Resume(3);
        // Overlap is judged by the colliders' bounds boxes, and only OnTriggerEnter and
        // OnTriggerExit are sent; Unity tests the actual collider shapes and also sends
        // OnTriggerStay.
        Triggers();
        MouseEvents();
        CallAll("Update");
        Resume(1);
        foreach (var inv in invokes.ToArray())
        {
            if (!invokes.Contains(inv)) continue;
            if (Object.Dead(inv.owner)) { invokes.Remove(inv); continue; }
            if (now + 1e-5 < inv.due) continue;
            if (inv.repeat > 0) inv.due += inv.repeat; else invokes.Remove(inv);
            CallByName(inv.owner, inv.method, null, false, out bool found);
            if (!found) Debug.LogError($"Trying to Invoke method: {inv.owner.GetType().Name}.{inv.method} couldn't be called.");
        }
        CallAll("LateUpdate");
        CallAll("OnGUI");
        Resume(2);
        foreach (var d in destroyQueue.ToArray())
            if (now + 1e-5 >= d.due) { destroyQueue.Remove(d); DestroyNow(d.obj); }
    }

    // ---- lifecycle ----
    static List<MonoBehaviour> Behaviours() => sceneObjects.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
    static bool Eligible(MonoBehaviour mb) => !mb.destroyed && mb.on && mb.awoken && mb.go.Live && mb.go.activeInHierarchy;

    static void RunStarts()
    {
        for (int round = 0; round < 10; round++)
        {
            var pending = Behaviours().Where(mb => Eligible(mb) && !mb.started).ToList();
            if (pending.Count == 0) return;
            foreach (var mb in pending) if (Eligible(mb) && !mb.started) DoStart(mb);
        }
    }
    static void DoStart(MonoBehaviour mb)
    {
        mb.started = true;
        if (Call(mb, "Start") is IEnumerator e) StartCoroutine(mb, e, "Start");
    }
    static void CallAll(string message)
    {
        foreach (var mb in Behaviours())
        {
            if (!Eligible(mb)) continue;
            if (!mb.started) { DoStart(mb); if (!Eligible(mb)) continue; }
            Call(mb, message);
        }
    }

    internal static void Wake(MonoBehaviour mb)
    {
        if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
        if (mb.on && !mb.destroyed && !mb.onEnableCalled && mb.go.activeInHierarchy) { mb.onEnableCalled = true; Call(mb, "OnEnable"); }
    }
    internal static void SetEnabledState(MonoBehaviour mb, bool on)
    {
        if (on && !mb.onEnableCalled) { mb.onEnableCalled = true; Call(mb, "OnEnable"); }
        else if (!on && mb.onEnableCalled) { mb.onEnableCalled = false; Call(mb, "OnDisable"); }
    }
    internal static void ActiveChanged(GameObject go, bool active)
    {
        foreach (var c in go.components.ToArray())
        {
            if (!(c is MonoBehaviour mb) || mb.destroyed) continue;
            if (active) { if (go.activeInHierarchy) Wake(mb); }
            else
            {
                StopCoroutines(mb, _ => true);
                if (mb.onEnableCalled) { mb.onEnableCalled = false; Call(mb, "OnDisable"); }
            }
        }
        foreach (var ch in go.transform.children.ToArray())
            if (ch.go.selfActive && !ch.go.destroyed) ActiveChanged(ch.go, active);
    }

    internal static Component AddComponent(GameObject go, Type type, bool full)
    {
        if (Object.Dead(go)) return null;
        if (type == null || !typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
        {
            Debug.LogError($"AddComponent: '{type?.Name}' is not a concrete Component type"); return null;
        }
        if (typeof(Transform).IsAssignableFrom(type))
        {
            if (!type.IsInstanceOfType(go.transform)) go.ReplaceTransform((Transform)Activator.CreateInstance(type, true));
            return go.transform;
        }
        if (full)
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var rt in rc.types)
                    if (rt != null && go.GetComponent(rt) == null) AddComponent(go, rt, true);
        var comp = (Component)Activator.CreateInstance(type, true);
        comp.go = go;
        go.components.Add(comp);
        if (full && comp is MonoBehaviour mb && go.Live && go.activeInHierarchy) Wake(mb);
        return comp;
    }

    internal static void DestroyNow(Object obj)
    {
        if (Object.Dead(obj)) return;
        if (obj is GameObject go)
        {
            if (go.Live && go.activeInHierarchy) ActiveChanged(go, false);
            var all = go.GetComponentsInChildren<Transform>(true).Select(t => t.go).ToList();
            if (go.Live)
                foreach (var g in all)
                    foreach (var mb in g.components.OfType<MonoBehaviour>().ToArray())
                        if (mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
            go.transform.parentT?.children.Remove(go.transform);
            go.transform.parentT = null;
            foreach (var g in all)
            {
                g.destroyed = true;
                foreach (var c in g.components) c.destroyed = true;
                sceneObjects.RemoveAll(x => ReferenceEquals(x, g));
            }
        }
        else if (obj is Transform) Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
        else if (obj is Component c)
        {
            if (c is MonoBehaviour mb && c.go != null && c.go.Live)
            {
                StopCoroutines(mb, _ => true);
                if (mb.onEnableCalled) { mb.onEnableCalled = false; Call(mb, "OnDisable"); }
                if (mb.awoken) Call(mb, "OnDestroy");
            }
            c.go?.components.Remove(c);
            c.destroyed = true;
        }
        else obj.destroyed = true;
    }

    // ---- reflection calls and messages ----
    static readonly Dictionary<(Type, string), MethodInfo[]> methodCache = new Dictionary<(Type, string), MethodInfo[]>();
    static MethodInfo[] Methods(Type t, string name)
    {
        if (methodCache.TryGetValue((t, name), out var ms)) return ms;
        var list = new List<MethodInfo>();
        for (var x = t; x != null && x != typeof(object); x = x.BaseType)
            list.AddRange(x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .Where(m => m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1));
        return methodCache[(t, name)] = list.ToArray();
    }
    static object Call(MonoBehaviour mb, string name)
    {
        var m = Methods(mb.GetType(), name).FirstOrDefault(x => x.GetParameters().Length == 0);
        return m == null ? null : InvokeSafe(m, mb, null);
    }
    static object InvokeSafe(MethodInfo m, object target, object[] args)
    {
        try { return m.Invoke(target, args); }
        catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
    }
    internal static object CallByName(MonoBehaviour mb, string name, object arg, bool hasArg, out bool found)
    {
        var ms = Methods(mb.GetType(), name);
        found = ms.Length > 0;
        MethodInfo one = ms.FirstOrDefault(m => m.GetParameters().Length == 1 && (arg == null ? !m.GetParameters()[0].ParameterType.IsValueType : m.GetParameters()[0].ParameterType.IsInstanceOfType(arg)));
        MethodInfo zero = ms.FirstOrDefault(m => m.GetParameters().Length == 0);
        if (hasArg && one != null) return InvokeSafe(one, mb, new[] { arg });
        if (zero != null) return InvokeSafe(zero, mb, null);
        if (found) Debug.LogError($"Failed to call function {name} of class {mb.GetType().Name}: wrong parameters");
        return null;
    }
    internal static void Send(GameObject go, string name, object arg, bool hasArg, SendMessageOptions opts)
    {
        bool any = false;
        if (!Object.Dead(go) && go.activeInHierarchy)
            foreach (var mb in go.components.OfType<MonoBehaviour>().ToArray())
            {
                if (mb.destroyed) continue;
                var r = CallByName(mb, name, arg, hasArg, out bool found);
                any |= found;
                if (found && r is IEnumerator e) StartCoroutine(mb, e, null);
            }
        if (!any && opts == SendMessageOptions.RequireReceiver) Debug.LogError($"SendMessage {name} has no receiver!");
    }

    // ---- coroutines ----
    internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
    {
        if (routine == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
        if (Object.Dead(owner) || owner.go == null || !owner.go.Live || !owner.go.activeInHierarchy)
        {
            Debug.LogError($"Coroutine couldn't be started because the the game object '{owner?.name}' is inactive!"); return null;
        }
        var co = new Coroutine { owner = owner, methodName = name };
        co.stack.Push(routine);
        coroutines.Add(co);
        Step(co);
        return co;
    }
    internal static void StopCoroutines(MonoBehaviour owner, Func<Coroutine, bool> match)
    {
        foreach (var co in coroutines.ToArray()) if (co.owner == (object)owner && match(co)) Finish(co);
    }
    static void Finish(Coroutine co) { co.done = true; coroutines.Remove(co); }

    // kind: 1 next frame, 4 seconds, 5 coroutine, 6 async op, 2 end of frame, 3 fixed update
    static void Step(Coroutine co)
    {
        while (true)
        {
            if (co.done) return;
            var top = co.stack.Peek();
            bool more;
            try { more = top.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); Finish(co); return; }
            if (co.done) return;
            if (!more)
            {
                co.stack.Pop();
                if (co.stack.Count > 0) continue;
                Finish(co);
                // Like Unity, a coroutine waiting on this one goes on at once.
                foreach (var w in coroutines.ToArray()) if (!w.done && w.kind == 5 && w.wait == co) Step(w);
                return;
            }
            var y = top.Current;
            co.wait = y; co.frame = frameCount;
            switch (y)
            {
                case IEnumerator ie: co.stack.Push(ie); continue;
                case Coroutine c: if (c.done || c == co) continue; co.kind = 5; return;
                case AsyncOperation op: if (op.isDone) continue; co.kind = 6; return;
                case WaitForSeconds w: co.kind = 4; co.until = now + w.seconds; return;
                case WaitForEndOfFrame _: co.kind = 2; return;
                case WaitForFixedUpdate _: co.kind = 3; return;
                default: co.kind = 1; return;
            }
        }
    }
    static void Resume(int phase)
    {
        foreach (var co in coroutines.ToArray())
        {
            if (co.done) continue;
            if (Object.Dead(co.owner) || !co.owner.go.activeInHierarchy) { Finish(co); continue; }
            bool ready = co.kind switch
            {
                1 => phase == 1 && frameCount > co.frame,
                4 => phase == 1 && frameCount > co.frame && now + 1e-5 >= co.until,
                5 => phase == 1 && ((Coroutine)co.wait).done,
                6 => phase == 1 && ((AsyncOperation)co.wait).isDone,
                2 => phase == 2,
                3 => phase == 3 && frameCount > co.frame,
                _ => false
            };
            if (ready) Step(co);
        }
    }

    // ---- input-driven events ----
    static void MouseEvents()
    {
        // Only finger 0 drives mouse messages, and only OnMouseDown, OnMouseUp and
        // OnMouseUpAsButton are sent; Unity also sends OnMouseDrag, OnMouseEnter, OnMouseOver and
        // OnMouseExit.
        var t = Input.touchList.FirstOrDefault(x => x.fingerId == 0);
        if (Input.touchList.All(x => x.fingerId != 0)) return;
        if (t.phase == TouchPhase.Began)
        {
            mouseTarget = Pick(t.position);
            if (mouseTarget != null) Send(mouseTarget, "OnMouseDown", null, false, SendMessageOptions.DontRequireReceiver);
        }
        else if (mouseTarget != null && (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled))
        {
            var target = mouseTarget; mouseTarget = null;
            Send(target, "OnMouseUp", null, false, SendMessageOptions.DontRequireReceiver);
            if (Pick(t.position) == target) Send(target, "OnMouseUpAsButton", null, false, SendMessageOptions.DontRequireReceiver);
        }
    }
    static GameObject Pick(Vector2 pos)
    {
        var cam = Camera.main;
        if (cam == null) return null;
        return Physics.Raycast(cam.ScreenPointToRay(pos), out var hit, cam.farClipPlane, cam.cullingMask & Physics.DefaultRaycastLayers) ? hit.collider.gameObject : null;
    }
    static void Triggers()
    {
        var cols = Physics.LiveColliders();
        if (!cols.Any(c => c.isTrigger) && triggerPairs.Count == 0) return;
        var bounds = cols.Select(c => c.bounds).ToList();
        var current = new HashSet<(Collider, Collider)>();
        for (int i = 0; i < cols.Count; i++)
            for (int j = i + 1; j < cols.Count; j++)
            {
                Collider a = cols[i], b = cols[j];
                if (!(a.isTrigger || b.isTrigger) || a.gameObject == b.gameObject || !bounds[i].Intersects(bounds[j])) continue;
                if (a.attachedRigidbody == null && b.attachedRigidbody == null) continue;
                current.Add((a, b));
                if (!triggerPairs.Contains((a, b)))
                {
                    Send(a.gameObject, "OnTriggerEnter", b, true, SendMessageOptions.DontRequireReceiver);
                    Send(b.gameObject, "OnTriggerEnter", a, true, SendMessageOptions.DontRequireReceiver);
                }
            }
        foreach (var (a, b) in triggerPairs)
            if (!current.Contains((a, b)) && a && b)
            {
                Send(a.gameObject, "OnTriggerExit", b, true, SendMessageOptions.DontRequireReceiver);
                Send(b.gameObject, "OnTriggerExit", a, true, SendMessageOptions.DontRequireReceiver);
            }
        triggerPairs = current;
    }

    // ---- Instantiate ----
    internal static Object Clone(Object original, Transform parent, bool worldStays, (Vector3 pos, Quaternion rot)? pr)
    {
        if (Object.Dead(original)) throw new ArgumentException("The Object you want to instantiate is null.");
        var src = original as GameObject ?? (original as Component)?.go;
        if (src == null)
        {
            var copy = original.CloneAsset();
            copy.name = original.name + "(Clone)";
            return copy;
        }
        var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
        var root = CloneTree(src, map);
        root.name = src.name + "(Clone)";
        foreach (var kv in map.ToArray())
            if (kv.Key is Component c && !(c is Transform)) CopyFields(c, kv.Value, c.GetType(), typeof(Component), map, 0);
        if (parent != null) root.transform.SetParent(parent, worldStays && pr == null);
        if (pr != null) { root.transform.position = pr.Value.pos; root.transform.rotation = pr.Value.rot; }
        if (root.activeInHierarchy) ActiveChanged(root, true);
        return (Object)map[original];
    }
    static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
    {
        var g = new GameObject(src.name, false, src.transform.GetType()) { tag = src.tag, layer = src.layer, selfActive = src.selfActive };
        map[src] = g; map[src.transform] = g.transform;
        g.transform.CopyFrom(src.transform);
        foreach (var c in src.components.Skip(1))
        {
            if (c.destroyed) continue;
            var n = (Component)Activator.CreateInstance(c.GetType(), true);
            n.go = g; g.components.Add(n); map[c] = n;
            if (c is Behaviour b) ((Behaviour)n).on = b.on;
        }
        foreach (var ch in src.transform.children)
        {
            var cg = CloneTree(ch.go, map);
            cg.transform.parentT = g.transform; g.transform.children.Add(cg.transform);
        }
        return g;
    }
    static void CopyFields(object src, object dst, Type type, Type stop, Dictionary<object, object> map, int depth)
    {
        for (var t = type; t != null && t != stop && t != typeof(object) && t != typeof(MonoBehaviour) && t != typeof(Behaviour); t = t.BaseType)
        {
            bool engine = t.Assembly == typeof(Engine).Assembly;
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(engine || f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
                if (TryCopy(f.GetValue(src), map, depth, out var v)) f.SetValue(dst, v);
            }
        }
    }
    static bool TryCopy(object v, Dictionary<object, object> map, int depth, out object r)
    {
        r = v;
        if (v == null) return true;
        if (v is Object o) { if (map.TryGetValue(o, out var m)) r = m; return true; }
        var t = v.GetType();
        if (t.IsValueType || v is string) return true;
        if (depth > 8 || v is Delegate) return false;
        if (v is Array a && a.Rank == 1)
        {
            var na = Array.CreateInstance(t.GetElementType(), a.Length);
            for (int i = 0; i < a.Length; i++) na.SetValue(TryCopy(a.GetValue(i), map, depth + 1, out var e) ? e : a.GetValue(i), i);
            r = na; return true;
        }
        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
        {
            var nl = (IList)Activator.CreateInstance(t);
            foreach (var x in (IList)v) nl.Add(TryCopy(x, map, depth + 1, out var e) ? e : x);
            r = nl; return true;
        }
        if (t.IsClass && t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(object).Assembly)
        {
            var n = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
                ? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
            CopyFields(v, n, t, typeof(object), map, depth + 1);
            r = n; return true;
        }
        return false;
    }
}
