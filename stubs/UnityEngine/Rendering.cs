// Stand-in for the Unity engine: rendering, audio, animation and particle components as plain state holders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

/// <summary>
/// Imitates Unity's rendering, audio, animation and particle types as plain state holders.
/// Animations, animators and particles time themselves with Engine.now, while audio uses
/// Engine.realNow. Texture2D reads only the image size from a PNG or JPEG header, and it can write
/// a black PNG.
/// </summary>
public class Shader : Object
{
    static readonly Dictionary<string, Shader> found = new();
    /// <summary>
    /// Any name yields a shader, cached per name, even when no such shader exists; Unity's
    /// Shader.Find gives null for a shader it cannot find.
    /// </summary>
    public static Shader Find(string name) => found.TryGetValue(name ?? "", out var s) ? s : found[name ?? ""] = new Shader { name = name };
    /// <summary>
    /// Every shader reports 2000 here, whereas in Unity the value comes from the shader itself.
    /// </summary>
    public int renderQueue => 2000;
}

public class Material : Object
{
    Dictionary<string, object> props = new();
    int? queue;
    public Shader shader { get; set; }
    public Material(Shader shader) { this.shader = shader; name = shader?.name ?? ""; }
    public Material(Material source) { shader = source.shader; props = new Dictionary<string, object>(source.props); queue = source.queue; name = source.name; }
    internal override Object CloneAsset() { var m = (Material)base.CloneAsset(); m.props = new Dictionary<string, object>(props); return m; }
    public int renderQueue { get => queue ?? shader?.renderQueue ?? 2000; set => queue = value; }
    public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
    public Texture mainTexture { get => GetTexture("_MainTex"); set => SetTexture("_MainTex", value); }
    T Get<T>(string key, T def) => props.TryGetValue(key, out var v) && v is T t ? t : def;
    /// <summary>
    /// Whatever the shader, only stored properties plus _Color and _MainTex count; Unity asks the
    /// shader which properties it declares.
    /// </summary>
    public bool HasProperty(string name) => props.ContainsKey(name) || name == "_Color" || name == "_MainTex";
    public void SetFloat(string name, float value) => props[name] = value;
    public float GetFloat(string name) => Get(name, 0f);
    public void SetColor(string name, Color value) => props[name] = value;
    public Color GetColor(string name) => Get(name, Color.white);
    public void SetTexture(string name, Texture value) => props[name] = value;
    public Texture GetTexture(string name) => Get<Texture>(name, null);
}

public class Texture : Object
{
    public virtual int width { get; set; }
    public virtual int height { get; set; }
}
public class Texture2D : Texture
{
    public Texture2D(int width, int height) { this.width = width; this.height = height; }
    /// <summary>
    /// Only the size is taken from the data and no pixels are decoded, unlike Unity.
    /// </summary>
    public bool LoadImage(byte[] data)
    {
        var size = ImageSize(data);
        if (size == null) { width = height = 8; return false; }
        (width, height) = size.Value;
        return true;
    }
    // A black RGB PNG of this size.
    internal static byte[] BlankPng(int width, int height)
    {
        var png = new System.IO.MemoryStream();
        void Chunk(string type, byte[] data)
        {
            var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            uint crc = 0xFFFFFFFF;
            foreach (var b in body) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1)); }
            png.Write(BigEndian((uint)data.Length)); png.Write(body); png.Write(BigEndian(~crc));
        }
        byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
        Chunk("IHDR", BigEndian((uint)width).Concat(BigEndian((uint)height)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray());
        var pixels = new System.IO.MemoryStream();
        using (var z = new System.IO.Compression.ZLibStream(pixels, System.IO.Compression.CompressionLevel.Fastest)) z.Write(new byte[(1 + 3 * width) * height]);
        Chunk("IDAT", pixels.ToArray());
        Chunk("IEND", new byte[0]);
        return png.ToArray();
    }
    // Width and height from a PNG or JPEG header.
    internal static (int, int)? ImageSize(byte[] b)
    {
        if (b == null) return null;
        if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            return ((b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19], (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23]);
        if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            for (int i = 2; i + 9 < b.Length;)
            {
                if (b[i] != 0xFF) { i++; continue; }
                int m = b[i + 1];
                if (m == 0xD8 || m == 0x01 || (m >= 0xD0 && m <= 0xD7) || m == 0xFF) { i += m == 0xFF ? 1 : 2; continue; }
                if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
                    return ((b[i + 7] << 8) | b[i + 8], (b[i + 5] << 8) | b[i + 6]);
                i += 2 + ((b[i + 2] << 8) | b[i + 3]);
            }
        return null;
    }
}

public class Sprite : Object
{
    /// <summary>
    /// The rect, pivot and pixelsPerUnit are ignored, whereas Unity builds the sprite from that
    /// region of the texture.
    /// </summary>
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f) =>
        new Sprite { name = texture?.name ?? "" };
}

public class MeshFilter : Component { }

public class Renderer : Component
{
    [NonSerialized] bool instanced;
    Material[] mats = new Material[0];
    public bool enabled { get; set; } = true;
    public Material sharedMaterial { get => mats.Length > 0 ? mats[0] : null; set { if (mats.Length == 0) mats = new Material[1]; mats[0] = value; } }
    public Material material { get { Instance(); return mats[0]; } }
    // Like Unity, the first read of .material gives this renderer its own copy.
    void Instance()
    {
        if (instanced) return;
        if (mats.Length == 0) mats = new[] { new Material(Shader.Find("Standard")) { name = "Default-Material (Instance)" } };
        else mats = mats.Select(m => m == null ? null : new Material(m) { name = m.name + " (Instance)" }).ToArray();
        instanced = true;
    }
}
public class MeshRenderer : Renderer { }
public class ParticleRenderer : Renderer { }
public class LineRenderer : Renderer
{
    Vector3[] points = new Vector3[0];
    public int positionCount { get => points.Length; set => Array.Resize(ref points, Math.Max(0, value)); }
    public void SetVertexCount(int count) => positionCount = count;
    public void SetPosition(int index, Vector3 position) => points[index] = position;
    public Vector3 GetPosition(int index) => points[index];
}

public class AudioClip : Object
{
    public float length { get; internal set; }
}
public class AudioListener : Behaviour
{
    public static float volume { get; set; } = 1;
}
public class AudioSource : Behaviour
{
    [NonSerialized] bool playing;
    [NonSerialized] double started;
    public AudioClip clip { get; set; }
    public float volume { get; set; } = 1;
    public float pitch { get; set; } = 1;
    public bool loop { get; set; }
    public bool mute { get; set; }
    public bool playOnAwake { get; set; } = true;
    float Elapsed => (float)(Engine.realNow - started) * pitch;
    // Audio plays in real time; a clip of known length ends by itself unless it loops.
    public bool isPlaying => playing && (clip == null || loop || clip.length <= 0 || Elapsed < clip.length);
    public void Play() { playing = true; started = Engine.realNow; }
    public void Stop() { playing = false; }
}

public enum WrapMode { Default = 0, Once = 1, Loop = 2 }
public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }
public enum PlayMode { StopSameLayer = 0 }
public class AnimationClip : Object
{
    public float length { get; set; }
    public WrapMode wrapMode { get; set; }
}
[Serializable]
public class AnimationState
{
    [NonSerialized] internal Animation owner;
    public string name;
    public AnimationClip clip;
    public float speed = 1;
    public WrapMode wrapMode;
    public bool enabled;
    public float length => clip != null ? clip.length : 0;
    public float time => owner != null && owner.current == name ? (float)(Engine.now - owner.started) * speed : 0;
}
// Legacy animation: the playing clip name is remembered; a clip of known length that does not loop ends by itself.
public class Animation : Behaviour, IEnumerable
{
    List<AnimationState> states = new();
    [NonSerialized] internal string current;
    [NonSerialized] internal double started;
    [NonSerialized] List<string> queued = new();
    public AnimationClip clip { get; set; }
    public WrapMode wrapMode { get; set; }

    AnimationState State(string name)
    {
        var s = states.FirstOrDefault(x => x.name == name);
        if (s == null) states.Add(s = new AnimationState { name = name, wrapMode = wrapMode });
        s.owner = this;
        return s;
    }
    public AnimationState this[string name] => State(name);
    void Tick()
    {
        if (current == null) return;
        var s = State(current);
        var wm = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
        if (s.length > 0 && (wm == WrapMode.Default || wm == WrapMode.Once) && s.time >= s.length)
        {
            double end = started + s.length / (s.speed == 0 ? 1 : s.speed);
            current = null; s.enabled = false;
            if (queued.Count > 0) { var next = queued[0]; queued.RemoveAt(0); Play(next); started = end; Tick(); }
        }
    }
    public bool isPlaying { get { Tick(); return current != null; } }
    public bool IsPlaying(string name) { Tick(); return current == name; }
    public bool Play() => Play(clip?.name ?? states.FirstOrDefault()?.name ?? "");
    public bool Play(string animation, PlayMode mode = PlayMode.StopSameLayer)
    {
        if (string.IsNullOrEmpty(animation)) return false;
        if (current != null) State(current).enabled = false;
        current = animation; started = Engine.now;
        State(animation).enabled = true;
        return true;
    }
    /// <summary>
    /// fadeLength is ignored and the switch happens at once, where Unity blends over fadeLength
    /// seconds.
    /// </summary>
    public void CrossFade(string animation, float fadeLength = 0.3f, PlayMode mode = PlayMode.StopSameLayer) => Play(animation, mode);
    public AnimationState PlayQueued(string animation, QueueMode queue = QueueMode.CompleteOthers, PlayMode mode = PlayMode.StopSameLayer)
    {
        if (queue == QueueMode.PlayNow || !isPlaying) Play(animation); else queued.Add(animation);
        return State(animation);
    }
    public void Stop() { if (current != null) State(current).enabled = false; current = null; queued.Clear(); }
    public void Stop(string name) { if (current == name) Stop(); queued.Remove(name); }
    public IEnumerator GetEnumerator() { foreach (var s in states) s.owner = this; return states.ToList().GetEnumerator(); }
}

public class RuntimeAnimatorController : Object
{
}
public struct AnimatorStateInfo
{
    internal string stateName;
    public float normalizedTime { get; internal set; }
    public bool IsName(string name) => name == stateName || name == "Base Layer." + stateName;
}
// Remembers the state it was told to play.
public class Animator : Behaviour
{
    [NonSerialized] string state;
    [NonSerialized] double stateStart;
    public RuntimeAnimatorController runtimeAnimatorController { get; set; }
    public float speed { get; set; } = 1;
    /// <summary>
    /// The layer and normalizedTime are ignored, so the state always starts from zero, unlike
    /// Unity.
    /// </summary>
    public void Play(string stateName, int layer = -1, float normalizedTime = 0) { state = stateName; stateStart = Engine.now; }
    public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { stateName = state, normalizedTime = (float)(Engine.now - stateStart) * speed };
}

// Plays on creation unless playOnAwake is off; a non-looping system is alive for duration + startLifetime.
public class ParticleSystem : Component
{
    [NonSerialized] bool played;
    [NonSerialized] double start = Engine.now;
    [NonSerialized] double? stopped;
    public bool loop { get; set; } = true;
    public float duration { get; set; } = 5;
    public float startLifetime { get; set; } = 5;
    public bool playOnAwake { get; set; } = true;
    public bool enableEmission { get; set; } = true;
    bool Started => played || playOnAwake;
    IEnumerable<ParticleSystem> Family(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };
    public void Play(bool withChildren = true) { foreach (var p in Family(withChildren)) { p.played = true; p.stopped = null; p.start = Engine.now; } }
    public void Stop(bool withChildren = true) { foreach (var p in Family(withChildren)) if (p.stopped == null) p.stopped = Engine.now; }
    public bool IsAlive(bool withChildren = true) => Family(withChildren).Any(p => p.Alive);
    bool Alive => Started && (stopped == null ? loop || Engine.now - start < duration + startLifetime : Engine.now - stopped.Value < startLifetime);
}

public class CanvasGroup : Behaviour
{
    public float alpha { get; set; } = 1;
}
