using UnityEngine;

/// <summary>
/// SDK scene component for choosing the camera; Globals finds it, nothing reads it.
/// </summary>
public class VideoCamSelection : MonoBehaviour {
}
