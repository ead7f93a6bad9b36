// Stand-in for the Unity engine: Camera projection, colliders, raycasts and layers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Camera : Behaviour
{
    public float fieldOfView { get; set; } = 60f;
    public bool orthographic { get; set; }
    public float orthographicSize { get; set; } = 5f;
    public float nearClipPlane { get; set; } = 0.3f;
    public float farClipPlane { get; set; } = 1000f;
    public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
    public float depth { get; set; }
    public int cullingMask { get; set; } = -1;
    public float aspect => pixelHeight > 0 ? pixelWidth / pixelHeight : 1;
    public Rect pixelRect => new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height);
    public float pixelWidth => pixelRect.width;
    public float pixelHeight => pixelRect.height;

    public static Camera main => Engine.sceneObjects.Where(g => !g.destroyed && g.tag == "MainCamera" && g.activeInHierarchy)
        .Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);

    float TanHalf => Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
    Vector3 ToCamera(Vector3 world) => Quaternion.Inverse(transform.rotation) * (world - transform.position);
    Vector3 FromCamera(Vector3 local) => transform.position + transform.rotation * local;

    public Vector3 WorldToViewportPoint(Vector3 world)
    {
        var c = ToCamera(world);
        if (orthographic) return new Vector3(c.x / (orthographicSize * aspect) * 0.5f + 0.5f, c.y / orthographicSize * 0.5f + 0.5f, c.z);
        float d = c.z == 0 ? 1e-6f : c.z;
        return new Vector3(c.x / (d * TanHalf * aspect) * 0.5f + 0.5f, c.y / (d * TanHalf) * 0.5f + 0.5f, c.z);
    }
    public Vector3 ViewportToWorldPoint(Vector3 v)
    {
        float hx = (v.x - 0.5f) * 2, hy = (v.y - 0.5f) * 2;
        if (orthographic) return FromCamera(new Vector3(hx * orthographicSize * aspect, hy * orthographicSize, v.z));
        return FromCamera(new Vector3(hx * TanHalf * aspect * v.z, hy * TanHalf * v.z, v.z));
    }
    public Vector3 ViewportToScreenPoint(Vector3 v) { var r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
    public Vector3 ScreenToViewportPoint(Vector3 s) { var r = pixelRect; return new Vector3((s.x - r.x) / r.width, (s.y - r.y) / r.height, s.z); }
    public Vector3 WorldToScreenPoint(Vector3 world) => ViewportToScreenPoint(WorldToViewportPoint(world));
    public Vector3 ScreenToWorldPoint(Vector3 screen) => ViewportToWorldPoint(ScreenToViewportPoint(screen));
    public Ray ViewportPointToRay(Vector3 v)
    {
        var near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
        if (orthographic) return new Ray(near, transform.forward);
        return new Ray(near, near - transform.position);
    }
    public Ray ScreenPointToRay(Vector3 screen) => ViewportPointToRay(ScreenToViewportPoint(screen));
}

/// <summary>
/// This Rigidbody has no members and simulates nothing; in this stub it only marks a body for
/// attachedRigidbody to find.
/// </summary>
public class Rigidbody : Component { }

public abstract class Collider : Component
{
    public bool enabled { get; set; } = true;
    public bool isTrigger { get; set; }
    public Rigidbody attachedRigidbody => gameObject?.GetComponentInParent<Rigidbody>();
    internal abstract (Vector3 center, Vector3 size) LocalBox { get; }
    public Bounds bounds
    {
        get
        {
            var (c, s) = LocalBox;
            var b = new Bounds(transform.TransformPoint(c), Vector3.zero);
            for (int i = 0; i < 8; i++)
                b.Encapsulate(transform.TransformPoint(c + Vector3.Scale(s * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1))));
            return b;
        }
    }
    // Ray against the collider's box, worked out in the collider's local space.
    public virtual bool Raycast(Ray ray, out RaycastHit hit, float maxDistance)
    {
        hit = default;
        var (c, s) = LocalBox;
        Vector3 o = transform.InverseTransformPoint(ray.origin), d = transform.InverseTransformPoint(ray.origin + ray.direction) - o;
        float tmin = 0, tmax = maxDistance; int axis = -1;
        for (int i = 0; i < 3; i++)
        {
            float lo = c[i] - s[i] / 2, hi = c[i] + s[i] / 2;
            if (Math.Abs(d[i]) < 1e-9f) { if (o[i] < lo || o[i] > hi) return false; continue; }
            float t1 = (lo - o[i]) / d[i], t2 = (hi - o[i]) / d[i];
            if (t1 > t2) (t1, t2) = (t2, t1);
            if (t1 > tmin) { tmin = t1; axis = i; }
            tmax = Math.Min(tmax, t2);
            if (tmin > tmax) return false;
        }
        if (axis < 0) return false;
        hit = new RaycastHit { point = ray.GetPoint(tmin), distance = tmin, collider = this };
        return true;
    }
}
public class BoxCollider : Collider
{
    public Vector3 center { get; set; }
    public Vector3 size { get; set; } = Vector3.one;
    internal override (Vector3, Vector3) LocalBox => (center, size);
}
public class MeshCollider : Collider
{
    /// <summary>
    /// Every MeshCollider acts as a unit cube at the local origin in this stub, unlike Unity, which
    /// tests against the actual mesh.
    /// </summary>
    internal override (Vector3, Vector3) LocalBox => (Vector3.zero, Vector3.one);
}

public struct RaycastHit
{
    public Vector3 point { get; set; }
    public float distance { get; set; }
    public Collider collider { get; internal set; }
}

public struct LayerMask
{
    public int value { get; set; }
    public static implicit operator LayerMask(int v) => new LayerMask { value = v };
}

public static class Physics
{
    public const int DefaultRaycastLayers = -5;
    internal static List<Collider> LiveColliders() => Engine.sceneObjects.Where(g => !g.destroyed && g.activeInHierarchy)
        .SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();

    public static RaycastHit[] RaycastAll(Ray ray, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
    {
        var hits = new List<RaycastHit>();
        foreach (var c in LiveColliders())
            if ((layerMask & (1 << c.gameObject.layer)) != 0 && c.Raycast(ray, out var h, maxDistance)) hits.Add(h);
        // Hits come back sorted nearest first in this stub, while Unity's RaycastAll does not
        // promise any order.
        return hits.OrderBy(h => h.distance).ToArray();
    }
    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance = float.PositiveInfinity, int layerMask = DefaultRaycastLayers)
    {
        var all = RaycastAll(ray, maxDistance, layerMask);
        hitInfo = all.FirstOrDefault();
        return all.Length > 0;
    }
}
