/// <summary>
/// Payload of TrackerEvents.WhenMarkerAppear/WhenMarkerDisappear.
/// </summary>
public class TrackerMarker {
  /// <summary>Position of the page in the marker list handed to TrackerManager.SetMarkers.</summary>
  public int Index;

  public TrackerMarker(int index) {
    Index = index;
  }
}
