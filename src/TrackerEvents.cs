using System;
using UnityEngine;

/// <summary>
/// SDK scene component holding the tracker's events; TrackerManager raises them.
/// </summary>
public class TrackerEvents : MonoBehaviour {
	/// <summary>A page marker came into view; Index is its position in TrackerManager.SetMarkers.</summary>
	public static event Action<TrackerMarker> WhenMarkerAppear;
	public static event Action<TrackerMarker> WhenMarkerDisappear;
	/// <summary>A card (recognition id = line of the loaded model file) was recognised.</summary>
	public static event Action<int> WhenReadRecognitionEvent;
	public static event Action<int> WhenReadRecognitionLostEvent;
	/// <summary>The aim sees a card; raised just before WhenReadRecognitionEvent.</summary>
	public static event Action<int> WhenPreReadRecognitionEvent;

	internal static void RaiseMarkerAppear(TrackerMarker marker) {
		Action<TrackerMarker> h = WhenMarkerAppear;
		if (h != null) h(marker);
	}

	internal static void RaiseMarkerDisappear(TrackerMarker marker) {
		Action<TrackerMarker> h = WhenMarkerDisappear;
		if (h != null) h(marker);
	}

	internal static void RaiseReadRecognition(int recognitionId) {
		Action<int> h = WhenReadRecognitionEvent;
		if (h != null) h(recognitionId);
	}

	internal static void RaiseReadRecognitionLost(int recognitionId) {
		Action<int> h = WhenReadRecognitionLostEvent;
		if (h != null) h(recognitionId);
	}

	internal static void RaisePreReadRecognition(int recognitionId) {
		Action<int> h = WhenPreReadRecognitionEvent;
		if (h != null) h(recognitionId);
	}
}
