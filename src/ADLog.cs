using UnityEngine;

/// <summary>
/// The SDK's log.
/// </summary>
public static class ADLog {
  public static void Log(string message) {
    Debug.Log(message);
  }
}
