/*
 * Enumerations for location, orientation, video and tracking settings, plus a delegate for log
 * text. The InteropServices import serves the delegate's marshalling attribute.
 */
using System.Runtime.InteropServices;

public enum GPSProvider
{
	GPS_PROV_GPS,
	GPS_PROV_NETWORK,
	GPS_PROV_UNKNOWN
}

/// <summary>
/// GPS_ERROR_NONE is 0, so a default-initialized GPSStatus reads as no error.
/// </summary>
public enum GPSStatus
{
	GPS_ERROR_NONE,
	GPS_ERROR_LOCATION_UNKNOWN,
	GPS_ERROR_DENIED,
	GPS_ERROR_HEADING_FAILURE,
	GPS_ERROR_OUT_OF_SERVICE,
	GPS_ERROR_TEMPORARILY_UNAVAILABLE
}

public enum LatDir
{
	NORTH,
	SOUTH
}

public enum LonDir
{
	EAST,
	WEST
}

public enum ThreadMode
{
	THREAD_MULTI,
	THREAD_SINGLE,
	THREAD_AUTO
}

public enum VideoStatus
{
	VID_STATUS_STOPPED,
	VID_STATUS_PLAYING,
	VID_STATUS_PAUSED
}

/// <summary>
/// LPWStr marshals the string as a pointer to a null-terminated UTF-16 string, so native callers
/// must pass wide characters.
/// </summary>
public delegate void milLogCallback([MarshalAs(UnmanagedType.LPWStr)] string newText);

public enum milOrientiation
{
	MIL_ORI_PORTRAIT,
	MIL_ORI_PORTRAIT_UPSIDE_DOWN,
	MIL_ORI_LANDSCAPE_LEFT,
	MIL_ORI_LANDSCAPE_RIGHT
}

public enum tellalorNFTBasedMode
{
	TELLALOR_NFT_BASED_QR,
	TELLALOR_NFT_BASED_GPS,
	TELLALOR_NFT_BASED_NFTDB
}

public enum tellalorNFTFingerTrackType
{
	TELLALOR_NFT_FINGER_MOG,
	TELLALOR_NFT_FINGER_CODEBOOK,
	TELLALOR_NFT_FINGER_BACKPROJ
}

public enum tellalorTrackingMode
{
	TELLALOR_TRACK_MODE_NORMAL,
	TELLALOR_TRACK_MODE_FORCE_MARKER,
	TELLALOR_TRACK_MODE_FORCE_NFT
}

public enum tellalorVideoRegionMode
{
	TELLALOR_VIDREG_DISABLED,
	TELLALOR_VIDREG_BACKGROUND,
	TELLALOR_VIDREG_MOTION,
	TELLALOR_VIDREG_MOTION2,
	TELLALOR_VIDREG_FLOW
}
