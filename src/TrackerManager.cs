using UnityEngine;

/// <summary>
/// SDK scene component (found by Globals): starts the native tracker, polls it once per frame
/// and raises TrackerEvents when a page or card comes into view or is lost. The tracking
/// quality and the recognised card go to VideoCam.instance.
/// </summary>
public class TrackerManager : MonoBehaviour {
  /// <summary>Aspect of the page found last (longer side 1); scales the video plane.</summary>
  public static float markerScaleX = 1f;
  public static float markerScaleZ = 1f;

  // Camera capture size asked of the tracker; the recognition aim 240,180 is its centre.
  const int CameraWidth = 480, CameraHeight = 360;

  // State the scripts set for the SDK; the tracker itself does not depend on them.
  public bool isTracking;
  public bool isMarkerRegion;
  public bool needStayLoading;
  public bool setUpdateMarkerRot = true;
  public int setTemplateModeValue;
  public DreamBookModes dreamBookMode;

  readonly NativeTracker tracker = new NativeTracker();

  /// <summary>Page tracking on/off; while off no page is found or lost.</summary>
  public bool RunFrameTrack {
    get { return tracker.RunFrameTrack; }
    set { tracker.RunFrameTrack = value; }
  }

  /// <summary>Card recognition on/off; while off no card is recognised or lost.</summary>
  public bool RunRecognition {
    get { return tracker.RunRecognition; }
    set { tracker.RunRecognition = value; }
  }

  /// <summary>Tracking-quality measurement on/off (VideoCam.nftStatsValue stays 0 while off).</summary>
  public bool RunNFTStats {
    get { return tracker.RunNFTStats; }
    set { tracker.RunNFTStats = value; }
  }

  /// <summary>
  /// Hands the page marker images of the current book to the tracker, replacing the previous
  /// ones; TrackerMarker.Index of a found page is its position in this array. Returns false if
  /// a file could not be read.
  /// </summary>
  public bool SetMarkers(string[] markerImagePaths) {
    return tracker.SetMarkers(markerImagePaths);
  }

  void Awake() {
    tracker.PageFound += page => {
      markerScaleX = tracker.MarkerScaleX;
      markerScaleZ = tracker.MarkerScaleZ;
      TrackerEvents.RaiseMarkerAppear(new TrackerMarker(page));
    };
    tracker.PageLost += page => TrackerEvents.RaiseMarkerDisappear(new TrackerMarker(page));
    tracker.RecognitionAimed += TrackerEvents.RaisePreReadRecognition;
    tracker.RecognitionFound += TrackerEvents.RaiseReadRecognition;
    tracker.RecognitionLost += TrackerEvents.RaiseReadRecognitionLost;
  }

  void Start() {
    tracker.Start(CameraWidth, CameraHeight);
  }

  void Update() {
    VideoCam cam = VideoCam.instance;
    if (cam != null)
      tracker.RecognitionID = cam.recognitionIDValue;
    tracker.Poll();
    if (cam != null) {
      cam.recognitionIDValue = tracker.RecognitionID;
      cam.nftStatsValue = tracker.NFTStats;
    }
  }

  void OnDestroy() {
    tracker.Dispose();
  }
}
