// Stand-in for the Unity engine: WWW for local files, text-file asset bundles and ScriptableObject.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine;

public class ScriptableObject : Object
{
    public static ScriptableObject CreateInstance(Type type)
    {
        if (type == null || type.IsAbstract || !typeof(ScriptableObject).IsAssignableFrom(type)) return null;
        var so = (ScriptableObject)Activator.CreateInstance(type, true);
        foreach (var msg in new[] { "Awake", "OnEnable" })
            type.GetMethod(msg, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(so, null);
        return so;
    }
}

/// Loads file:// URLs and plain paths at once; any other URL fails, as there is no network.
public class WWW : CustomYieldInstruction, IDisposable
{
    readonly byte[] data;
    readonly string path;
    AssetBundle bundle;
    bool bundleRead;
    /// <summary>
    /// The whole file is read in the constructor, so the request is already done before the first
    /// yield, where Unity's WWW downloads in the background and can also fetch http URLs.
    /// </summary>
    public WWW(string url)
    {
        if (url == null) { error = "URL is null"; return; }
        path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url.Contains("://") ? null : url;
        if (path == null) { error = "Cannot connect to destination host"; return; }
        if (!File.Exists(path) && File.Exists(Uri.UnescapeDataString(path))) path = Uri.UnescapeDataString(path);
        try { data = File.ReadAllBytes(path); }
        catch (Exception) { error = "Couldn't open file " + path; }
    }
    public string error { get; }
    public override bool keepWaiting => false;
    public byte[] bytes => data ?? new byte[0];
    public string text => data == null ? "" : Encoding.UTF8.GetString(data, StartOfText(data), data.Length - StartOfText(data));
    static int StartOfText(byte[] d) => d.Length >= 3 && d[0] == 0xEF && d[1] == 0xBB && d[2] == 0xBF ? 3 : 0;
    public Texture2D texture
    {
        get
        {
            var t = new Texture2D(2, 2) { name = path == null ? "" : Path.GetFileNameWithoutExtension(path) };
            if (Texture2D.ImageSize(data) is (int w, int h)) { t.width = w; t.height = h; }
            return t;
        }
    }
    public AudioClip audioClip => GetAudioClip(false);
    /// <summary>
    /// The clip gets only a name and, for WAV data, a length; Unity decodes the audio samples as
    /// well.
    /// </summary>
    public AudioClip GetAudioClip(bool threeD, bool stream = false) => data == null ? null : AssetBundle.ClipFrom(Path.GetFileNameWithoutExtension(path), data);
    public AssetBundle assetBundle
    {
        get
        {
            if (!bundleRead) { bundleRead = true; bundle = AssetBundle.Parse(data); }
            return bundle;
        }
    }
    /// <summary>
    /// Nothing is released here; in Unity, Dispose also aborts a download still in progress.
    /// </summary>
    public void Dispose() { }
}

public class AssetBundleCreateRequest : AsyncOperation { public AssetBundle assetBundle { get; internal set; } }

/// A bundle here is a text file: first line "AssetBundle", then one asset line each:
/// "Path[/Child...] [: Type key=value ...[; Type key=value ...]]".
public class AssetBundle : Object
{
    class Asset { public string name; public Object obj; public Type declared; }
    readonly List<Asset> assets = new();
    readonly Dictionary<(string, Type), Object> blanks = new Dictionary<(string, Type), Object>();
    bool unloaded;

    /// <summary>
    /// The bundle is parsed at once and is ready in the returned request, whereas Unity loads a
    /// bundle from memory asynchronously.
    /// </summary>
    public static AssetBundleCreateRequest CreateFromMemory(byte[] binary) => new AssetBundleCreateRequest { assetBundle = Parse(binary) };

    /// <summary>
    /// The first asset line of the text is the main asset here, rather than an asset chosen when
    /// Unity builds the bundle.
    /// </summary>
    public Object mainAsset => assets.Count > 0 && !unloaded ? assets[0].obj : null;
    public Object LoadAsset(string name) => LoadAsset(name, typeof(Object));
    public T LoadAsset<T>(string name) where T : Object => LoadAsset(name, typeof(T)) as T;
    public Object LoadAsset(string name, Type type)
    {
        var a = Find(name);
        if (a == null || unloaded) return null;
        type ??= typeof(Object);
        if (type.IsInstanceOfType(a.obj)) return a.obj;
        if (a.obj is GameObject go)
        {
            if (typeof(Component).IsAssignableFrom(type)) return go.GetComponent(type);
            if (!typeof(Object).IsAssignableFrom(type) || type.IsAbstract) return null;
            // A GameObject asset asked for as a non-component type yields a blank object of that
            // type named after the asset, kept for later calls, where Unity returns null for an
            // asset that is not of the requested type.
            if (!blanks.TryGetValue((a.name, type), out var blank))
            {
                blank = typeof(ScriptableObject).IsAssignableFrom(type) ? ScriptableObject.CreateInstance(type) : (Object)Activator.CreateInstance(type, true);
                if (blank != null) blank.name = a.name;
                blanks[(a.name, type)] = blank;
            }
            return blank;
        }
        return null;
    }
    public Object[] LoadAllAssets(Type type) => unloaded ? new Object[0] : assets.Where(a => type.IsAssignableFrom(a.declared)).Select(a => a.obj).ToArray();
    public void Unload(bool unloadAllLoadedObjects)
    {
        unloaded = true;
        if (unloadAllLoadedObjects) foreach (var o in assets.Select(a => a.obj).Concat(blanks.Values)) Engine.DestroyNow(o);
    }
    Asset Find(string name) => assets.FirstOrDefault(a => a.name == name) ?? assets.FirstOrDefault(a => string.Equals(a.name, name, StringComparison.OrdinalIgnoreCase));

    internal static AssetBundle Parse(byte[] data)
    {
        if (data == null) return null;
        var lines = Encoding.UTF8.GetString(data).TrimStart('\uFEFF').Split('\n').Select(l => l.TrimEnd('\r')).ToList();
        if (lines.Count == 0 || lines[0].Trim() != "AssetBundle") return null;
        var b = new AssetBundle { name = "AssetBundle" };
        // Fields are set once every object exists, so a reference may name a later line.
        var sets = new List<(object, List<(string, string)>)>();
        foreach (var raw in lines.Skip(1))
        {
            var line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#")) continue;
            int colon = line.IndexOf(':');
            var path = (colon < 0 ? line : line.Substring(0, colon)).Trim().Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (path.Length == 0) continue;
            var comps = colon < 0 ? new List<(Type, List<(string, string)>)>() : line.Substring(colon + 1).Split(';').Select(s => s.Trim()).Where(s => s.Length > 0).Select(ParseComponent).ToList();
            var asset = b.assets.FirstOrDefault(a => a.name == path[0]);
            if (asset == null)
            {
                var objType = comps.Select(c => c.Item1).FirstOrDefault(t => t != null && typeof(Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject));
                asset = new Asset { name = path[0], declared = objType ?? typeof(GameObject) };
                if (objType == null) asset.obj = new GameObject(path[0], true, typeof(Transform));
                else asset.obj = typeof(ScriptableObject).IsAssignableFrom(objType) ? ScriptableObject.CreateInstance(objType) : (Object)Activator.CreateInstance(objType, true);
                asset.obj.name = path[0];
                b.assets.Add(asset);
            }
            if (!(asset.obj is GameObject go))
            {
                foreach (var (t, kv) in comps.Where(c => c.Item1 != null && c.Item1.IsInstanceOfType(asset.obj))) sets.Add((asset.obj, kv));
                continue;
            }
            foreach (var seg in path.Skip(1))
            {
                var child = go.transform.Find(seg);
                if (child == null) { child = new GameObject(seg, true, typeof(Transform)).transform; child.SetParent(go.transform, false); }
                go = child.gameObject;
            }
            foreach (var (t, kv) in comps)
            {
                if (t == null || t == typeof(GameObject)) { if (t == typeof(GameObject)) sets.Add((go, kv)); continue; }
                if (!typeof(Component).IsAssignableFrom(t)) { Debug.LogWarning($"AssetBundle: {t.Name} is not a component of {line}"); continue; }
                var c = typeof(Transform).IsAssignableFrom(t) ? go.GetComponent(t) ?? Engine.AddComponent(go, t, false) : Engine.AddComponent(go, t, true);
                if (c != null) sets.Add((c, kv));
            }
        }
        foreach (var (target, kv) in sets) b.SetMembers(target, kv);
        return b;
    }
    static (Type, List<(string, string)>) ParseComponent(string spec)
    {
        var tokens = new List<string>();
        var sb = new StringBuilder(); bool quoted = false;
        foreach (char ch in spec + " ")
        {
            if (ch == '"') quoted = !quoted;
            else if (char.IsWhiteSpace(ch) && !quoted) { if (sb.Length > 0) tokens.Add(sb.ToString()); sb.Clear(); }
            else sb.Append(ch);
        }
        var type = FindType(tokens[0]);
        if (type == null) Debug.LogError("AssetBundle: unknown type " + tokens[0]);
        return (type, tokens.Skip(1).Select(t => { int i = t.IndexOf('='); return i < 0 ? (t, "true") : (t.Substring(0, i), t.Substring(i + 1)); }).ToList());
    }
    static readonly Dictionary<string, Type> typeCache = new();
    internal static Type FindType(string name)
    {
        if (name == null) return null;
        if (typeCache.TryGetValue(name, out var t) && t != null) return t;
        // Referenced assemblies not loaded yet (e.g. the plugins) count too, as in a Unity build.
        foreach (var a in AppDomain.CurrentDomain.GetAssemblies().ToList())
            foreach (var r in a.GetReferencedAssemblies()) { try { Assembly.Load(r); } catch (Exception) { } }
        var all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(x => x != null).ToArray(); } }).ToList();
        t = all.FirstOrDefault(x => x.FullName == name) ?? all.FirstOrDefault(x => x.Name == name && typeof(Object).IsAssignableFrom(x)) ?? all.FirstOrDefault(x => x.Name == name);
        return typeCache[name] = t;
    }
    void SetMembers(object target, List<(string key, string value)> kv)
    {
        foreach (var (key, value) in kv)
        {
            try { Set(target, target.GetType(), key, value); }
            catch (Exception) { Debug.LogWarning($"AssetBundle: cannot set {key}={value} on {target.GetType().Name}"); }
        }
    }
    // Returns obj (of type t, made if null) with the member at key set: a.b is b of the settings
    // object in field a, a.0 is element 0 of the array or list in field a.
    object Set(object obj, Type t, string key, string value)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;
        int dot = key.IndexOf('.');
        string head = dot < 0 ? key : key.Substring(0, dot), rest = dot < 0 ? null : key.Substring(dot + 1);
        if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
        {
            int i = int.Parse(head);
            var et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
            var list = (System.Collections.IList)obj ?? (t.IsArray ? Array.CreateInstance(et, 0) : (System.Collections.IList)Activator.CreateInstance(t));
            if (t.IsArray && list.Count <= i) { var a = Array.CreateInstance(et, i + 1); list.CopyTo(a, 0); list = a; }
            while (list.Count <= i) list.Add(et.IsValueType ? Activator.CreateInstance(et) : null);
            list[i] = rest == null ? ParseValue(value, et) : Set(list[i], et, rest, value);
            return list;
        }
        obj ??= Activator.CreateInstance(t, true);
        var f = t.GetField(head, flags);
        var p = f == null ? t.GetProperty(head, flags) : null;
        var mt = f?.FieldType ?? p?.PropertyType;
        if (mt == null || (p != null && p.SetMethod == null)) throw new MissingMemberException(t.Name, head);
        var v = rest == null ? ParseValue(value, mt) : Set(f != null ? f.GetValue(obj) : p.GetValue(obj), mt, rest, value);
        if (f != null) f.SetValue(obj, v); else p.SetValue(obj, v);
        return obj;
    }
    object ParseValue(string s, Type t)
    {
        var ci = CultureInfo.InvariantCulture;
        float[] F() => s.Split(',').Select(x => float.Parse(x.Trim(), ci)).ToArray();
        if (typeof(Object).IsAssignableFrom(t))
        {
            // An asset of this bundle by name, or an object inside it by path: Asset/Child/...
            var path = s.Split('/');
            var o = Find(path[0])?.obj;
            foreach (var seg in path.Skip(1)) o = ((GameObject)o).transform.Find(seg)?.gameObject;
            var found = o is GameObject go && t != typeof(GameObject) && t != typeof(Object) ? go.GetComponent(t) : o;
            return t.IsInstanceOfType(found) ? found : throw new ArgumentException(s);
        }
        if (t == typeof(string)) return s;
        if (t.IsEnum) return Enum.Parse(t, s, true);
        if (t == typeof(Vector3)) { var f = F(); return new Vector3(f[0], f[1], f.Length > 2 ? f[2] : 0); }
        if (t == typeof(Vector2)) { var f = F(); return new Vector2(f[0], f[1]); }
        if (t == typeof(Quaternion)) { var f = F(); return Quaternion.Euler(f[0], f[1], f[2]); }
        if (t == typeof(Color)) { var f = F(); return new Color(f[0], f[1], f[2], f.Length > 3 ? f[3] : 1); }
        return Convert.ChangeType(s, Nullable.GetUnderlyingType(t) ?? t, ci);
    }
    // Length read from a WAV header; other formats have length 0.
    internal static AudioClip ClipFrom(string name, byte[] d)
    {
        var clip = new AudioClip { name = name };
        if (d.Length > 44 && Encoding.ASCII.GetString(d, 0, 4) == "RIFF" && Encoding.ASCII.GetString(d, 8, 4) == "WAVE")
        {
            int byteRate = 0;
            for (int i = 12; i + 8 <= d.Length;)
            {
                var id = Encoding.ASCII.GetString(d, i, 4); int size = BitConverter.ToInt32(d, i + 4);
                if (id == "fmt ") byteRate = BitConverter.ToInt32(d, i + 16);
                if (id == "data" && byteRate > 0) { clip.length = (float)Math.Min(size, d.Length - i - 8) / byteRate; break; }
                i += 8 + size + (size & 1);
            }
        }
        return clip;
    }
}
