using System;
using System.Collections.Generic;

/// <summary>
/// Engine-free half of TrackerManager: drives the native tracker through the binding and turns
/// each poll's results into changes (page found or lost, card recognised or lost). A switch that
/// is off freezes its part: no events for it until it is on again.
/// </summary>
public class NativeTracker : IDisposable {
  readonly milTrackResults results = new milTrackResults();
  readonly HashSet<int> found = new HashSet<int>();

  /// <summary>Page index (position in the list given to SetMarkers) that came into view.</summary>
  public event Action<int> PageFound;
  public event Action<int> PageLost;
  /// <summary>The aim sees a card; raised just before RecognitionFound for it.</summary>
  public event Action<int> RecognitionAimed;
  public event Action<int> RecognitionFound;
  public event Action<int> RecognitionLost;

  /// <summary>
  /// Card id last recognised, -1 for none. Setting -1 makes a card still in view count as new.
  /// </summary>
  public int RecognitionID = -1;
  /// <summary>Tracking quality 0..1 of the last poll (0 while RunNFTStats is off).</summary>
  public float NFTStats;
  /// <summary>Aspect of the page found last: its longer side is 1.</summary>
  public float MarkerScaleX = 1f, MarkerScaleZ = 1f;

  public bool RunFrameTrack {
    get { return milpc.MILThread_IsRunningFrameTrack(); }
    set { milpc.MILThread_SetRunFrameTrack(value); }
  }

  public bool RunRecognition {
    get { return milpc.MILThread_IsRunningRecognition(); }
    set { milpc.MILThread_SetRunRecognition(value); }
  }

  public bool RunNFTStats {
    get { return milpc.MILThread_IsRunningNFTStats(); }
    set { milpc.MILThread_SetRunNFTStats(value); }
  }

  /// <summary>
  /// Pages currently in view.
  /// </summary>
  public ICollection<int> FoundPages {
    get { return found; }
  }

  public void Start(int width, int height) {
    milpc.MILThread_Init(0, width, height, 30f, (int)ThreadMode.THREAD_AUTO, 0);
    milpc.MILThread_Start();
  }

  /// <summary>
  /// Replaces the page markers with these image files; page index = position in the array.
  /// Pages in view are forgotten without PageLost. Returns false if a file could not be read
  /// (it keeps its index but is never found).
  /// </summary>
  public bool SetMarkers(string[] markerImagePaths) {
    tellalorNFTBasedDB db = milpc.Options.NFTBasedDB;
    db.Clear();
    found.Clear();
    bool allRead = true;
    foreach (string path in markerImagePaths ?? new string[0])
      allRead &= db.AddNFT(path ?? "");
    return allRead;
  }

  /// <summary>
  /// Reads the tracker's latest results and raises the events for what changed: lost pages
  /// before found ones, a lost card before a new one.
  /// </summary>
  public void Poll() {
    milpc.MILThread_RequestImg(results);
    if (!results.IsNew)
      return;
    if (RunFrameTrack) {
      vecResult vec = results.Vec;
      HashSet<int> now = new HashSet<int>();
      for (int i = 0; i < vec.Count; i++) {
        milTrackResult r = vec[i];
        if (r.FoundFlag)
          now.Add(r.PageIdx);
      }
      foreach (int page in new List<int>(found)) {
        if (!now.Contains(page)) {
          found.Remove(page);
          if (PageLost != null) PageLost(page);
        }
      }
      foreach (int page in now) {
        if (found.Add(page)) {
          SetScale(page);
          if (PageFound != null) PageFound(page);
        }
      }
    }
    if (RunRecognition) {
      int id = results.RecognitionID;
      if (id != RecognitionID) {
        int lost = RecognitionID;
        RecognitionID = -1;
        if (lost >= 0 && RecognitionLost != null) RecognitionLost(lost);
        if (id >= 0) {
          if (results.IsRecognitionAim && RecognitionAimed != null) RecognitionAimed(id);
          RecognitionID = id;
          if (RecognitionFound != null) RecognitionFound(id);
        }
      }
    }
    NFTStats = RunNFTStats ? results.Stats.Overall : 0f;
  }

  void SetScale(int page) {
    milSize size = milpc.MILThread_GetMarkerSize((uint)page);
    float longer = size == null ? 0f : Math.Max(size.Width, size.Height);
    MarkerScaleX = longer > 0f ? size.Width / longer : 1f;
    MarkerScaleZ = longer > 0f ? size.Height / longer : 1f;
  }

  public void Dispose() {
    milpc.MILThread_Stop();
    results.Dispose();
  }
}
