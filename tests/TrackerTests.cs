/*
 * Exercises the tracker through Globals.TrackMgr and the static TrackerEvents using small text
 * files named as PNGs in a temp folder. Each test points the camera at a file before Build and
 * runs frames. It collects events through handlers that are removed in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The tracker binding and the SDK components, as Globals finds them.</summary>
public class TrackerTests
{
	static string Write(string dir, string name, string text)
	{
		// Returns the full path, which the tests pass to the camera and the tracker.
		string path = Path.Combine(dir, name);
		File.WriteAllText(path, text);
		return path;
	}

	[Fact]
	public void APageInViewIsFoundWithItsIndexAndLostWhenTheCameraTurnsAway()
	{
		string dir = Directory.CreateTempSubdirectory("tracker").FullName;
		string[] pages = { Write(dir, "p0.png", "page zero"), Write(dir, "p1.png", "page one") };
		Scene.munnarpc_set_camera(Write(dir, "camera.png", "the table"));
		Scene.Build(dir);
		List<string> seen = new List<string>();
		// Logs each event with the marker index, its position in the array given to SetMarkers, so
		// p1.png is index 1.
		Action<TrackerMarker> appear = m => seen.Add("appear " + m.Index), disappear = m => seen.Add("disappear " + m.Index);
		TrackerEvents.WhenMarkerAppear += appear;
		TrackerEvents.WhenMarkerDisappear += disappear;
		try
		{
			Assert.True(Globals.TrackMgr.SetMarkers(pages));
			Globals.TrackMgr.RunFrameTrack = true;
			Scene.munnarpc_set_camera(pages[1]);
			Engine.Frame();
			Assert.Equal(new[] { "appear 1" }, seen);

			// Tracking off forgets the page: on again, still in view, it appears anew.
			Globals.TrackMgr.RunFrameTrack = false;
			Engine.Frame();
			Globals.TrackMgr.RunFrameTrack = true;
			Engine.Frame();
			Assert.Equal(new[] { "appear 1", "appear 1" }, seen);
			// Pointing the camera back at camera.png, which is no marker, gives disappear 1.
			Scene.munnarpc_set_camera(Path.Combine(dir, "camera.png"));
			Engine.Frame();
			Assert.Equal(new[] { "appear 1", "appear 1", "disappear 1" }, seen);
		}
		finally
		{
			TrackerEvents.WhenMarkerAppear -= appear;
			TrackerEvents.WhenMarkerDisappear -= disappear;
		}
	}

	[Fact]
	public void ACardOfTheLoadedModelIsRecognisedByItsLineAndTheStatsReachVideoCam()
	{
		string dir = Directory.CreateTempSubdirectory("tracker").FullName;
		string card = Write(dir, "c1.png", "card one");
		Write(dir, "c0.png", "card zero");
		Scene.munnarpc_set_camera(card);
		Scene.Build(dir);
		List<int> read = new List<int>();
		Action<int> onRead = id => read.Add(id);
		TrackerEvents.WhenReadRecognitionEvent += onRead;
		try
		{
			// cards.tellalor lists one card per line; c1.png on the second line is read as id 1,
			// which the event, getRecognitionIDValue and an nftStatsValue of 1 all report.
			Assert.True(milpc.Options.Recognizer.loadMarker(Write(dir, "cards.tellalor", "c0.png\nc1.png\n")));
			Globals.TrackMgr.SetMarkers(new[] { card });
			Globals.TrackMgr.RunRecognition = true;
			Globals.TrackMgr.RunNFTStats = true;
			Engine.Frame();
			Assert.Equal(new[] { 1 }, read);
			Assert.Equal(1, VideoCam.instance.getRecognitionIDValue);
			Assert.Equal(1f, VideoCam.instance.nftStatsValue);
		}
		finally
		{
			TrackerEvents.WhenReadRecognitionEvent -= onRead;
		}
	}
}
