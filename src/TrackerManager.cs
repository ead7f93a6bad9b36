using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// SDK scene component (found by Globals): starts the native tracker, polls it once per frame
/// and raises TrackerEvents when a page or card comes into view or is lost. The tracking
/// quality and the recognised card go to VideoCam.instance. A switch that is off freezes its
/// part: no events for it until it is on again; page tracking off also forgets the pages in view
/// (no disappear event), so a page still in view when it is on again appears anew.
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

	readonly milTrackResults results = new milTrackResults();
	// Pages in view (positions in the list given to SetMarkers).
	readonly HashSet<int> found = new HashSet<int>();
	// Card recognised last, -1 for none.
	int recognitionID = -1;
	// Tracking quality of the last new results.
	float nftStats;

	/// <summary>Page tracking on/off; while off no page is found or lost (those in view are forgotten).</summary>
	public bool RunFrameTrack {
		get { return milpc.MILThread_IsRunningFrameTrack(); }
		set { milpc.MILThread_SetRunFrameTrack(value); }
	}

	/// <summary>Card recognition on/off; while off no card is recognised or lost.</summary>
	public bool RunRecognition {
		get { return milpc.MILThread_IsRunningRecognition(); }
		set { milpc.MILThread_SetRunRecognition(value); }
	}

	/// <summary>Tracking-quality measurement on/off (VideoCam.nftStatsValue stays 0 while off).</summary>
	public bool RunNFTStats {
		get { return milpc.MILThread_IsRunningNFTStats(); }
		set { milpc.MILThread_SetRunNFTStats(value); }
	}

	/// <summary>
	/// Hands the page marker images of the current book to the tracker, replacing the previous
	/// ones; TrackerMarker.Index of a found page is its position in this array. Pages in view are
	/// forgotten without a disappear event, and the tracked page is replaced by a new one (the old
	/// one leaves the view at once, before it is destroyed at the frame's end). Returns false if a
	/// file could not be read (it keeps its index but is never found).
	/// </summary>
	public bool SetMarkers(string[] markerImagePaths) {
		tellalorNFTBasedDB db = milpc.Options.NFTBasedDB;
		db.Clear();
		found.Clear();
		if (Page != null) {
			Page.SetActive(false);
			Destroy(Page);
		}
		MakePage();
		bool allRead = true;
		foreach (string path in markerImagePaths ?? new string[0])
			allRead &= db.AddNFT(path ?? "");
		return allRead;
	}

	/// <summary>
	/// The tracked page, tagged TrackMarker (GameControl.DestroyOldMarker removes it): the page
	/// buttons sit on it, the models on its LoadModel anchor. SetMarkers makes a new one, and so does
	/// a page appearing when there is none.
	/// </summary>
	public GameObject Page { get; private set; }

	// The page's x/z plane faces the camera 10 units ahead.
	void MakePage() {
		Page = new GameObject("TrackedPage");
		Page.tag = "TrackMarker";
		Page.transform.position = new Vector3(0f, 0f, 10f);
		Page.transform.eulerAngles = new Vector3(-90f, 0f, 0f);
		new GameObject("LoadModel").transform.SetParent(Page.transform, false);
	}

	void Start() {
		milpc.MILThread_Init(0, CameraWidth, CameraHeight, 30f, (int)ThreadMode.THREAD_AUTO, 0);
		milpc.MILThread_Start();
	}

	/// <summary>
	/// Reads the tracker's latest results and raises the events for what changed: lost pages
	/// before found ones, a lost card before a new one. Setting VideoCam's recognitionIDValue to
	/// -1 makes a card still in view count as new.
	/// </summary>
	void Update() {
		VideoCam cam = VideoCam.instance;
		if (cam != null)
			recognitionID = cam.recognitionIDValue;
		milpc.MILThread_RequestImg(results);
		if (!RunFrameTrack)
			found.Clear();
		if (results.IsNew) {
			if (RunFrameTrack)
				PollPages();
			if (RunRecognition)
				PollCards();
			nftStats = RunNFTStats ? results.Stats.Overall : 0f;
		}
		if (cam != null) {
			cam.recognitionIDValue = recognitionID;
			cam.nftStatsValue = nftStats;
		}
	}

	void PollPages() {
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
				// A page whose object is gone (GameControl.DestroyOldMarker) is lost without an event.
				if (Page != null)
					TrackerEvents.RaiseMarkerDisappear(new TrackerMarker(page));
			}
		}
		foreach (int page in now) {
			if (found.Add(page)) {
				milSize size = milpc.MILThread_GetMarkerSize((uint)page);
				float longer = size == null ? 0f : Math.Max(size.Width, size.Height);
				markerScaleX = longer > 0f ? size.Width / longer : 1f;
				markerScaleZ = longer > 0f ? size.Height / longer : 1f;
				if (Page == null)
					MakePage();
				TrackerEvents.RaiseMarkerAppear(new TrackerMarker(page));
			}
		}
	}

	void PollCards() {
		int id = results.RecognitionID;
		if (id == recognitionID)
			return;
		int lost = recognitionID;
		recognitionID = -1;
		if (lost >= 0)
			TrackerEvents.RaiseReadRecognitionLost(lost);
		if (id >= 0) {
			if (results.IsRecognitionAim)
				TrackerEvents.RaisePreReadRecognition(id);
			recognitionID = id;
			TrackerEvents.RaiseReadRecognition(id);
		}
	}

	void OnDestroy() {
		milpc.MILThread_Stop();
		results.Dispose();
	}
}
