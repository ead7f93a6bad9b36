using UnityEngine;

/// <summary>
/// SDK scene component exposing the native tracking options (milpc.Options).
/// </summary>
public class TrackerOptions : MonoBehaviour {
	/// <summary>Flags of the native options.</summary>
	public TrackOptionFlags trackOptions = new TrackOptionFlags();

	/// <summary>Pose filter weight (rotation and translation alike).</summary>
	public float FilterWeight {
		get { return (float)milpc.Options.FilterRotWeight; }
		set {
			tellalorTrackOptions options = milpc.Options;
			options.FilterRotWeight = value;
			options.FilterTransWeight = value;
		}
	}

	/// <summary>
	/// 1: colour (drawn page) tracking; 0 or -1: plain page tracking.
	/// </summary>
	public void EnableIsColorAR(int mode) {
		milpc.Options.IsColAR = mode == 1;
	}

	public class TrackOptionFlags {
		/// <summary>Mirrored camera image (front camera); the TRACKOPT_ENABLE_MIRROR bit.</summary>
		public bool MIRROR {
			get { return (milpc.Options.TrackOptions & milpc.TRACKOPT_ENABLE_MIRROR) != 0; }
			set {
				tellalorTrackOptions options = milpc.Options;
				int flags = options.TrackOptions & ~milpc.TRACKOPT_ENABLE_MIRROR;
				options.TrackOptions = value ? flags | milpc.TRACKOPT_ENABLE_MIRROR : flags;
			}
		}
	}
}
