/*
 * Capture enumerations with explicit values. In CameraCaptureType, VIDEO_AND_AUDIO equals VIDEO
 * plus AUDIO, since 1 + 2 = 3.
 */
using UnityEngine;

public enum CameraCaptureObject
{
	WEBCAM = 0,
	SCREEN = 1,
	ALL_OBJECTS = 2
}
public enum CameraCaptureType
{
	VIDEO = 1,
	AUDIO = 2,
	VIDEO_AND_AUDIO = 3
}
public enum CameraPixelFormat
{
	UNKNOWN = 0,
	UYVY = 1,
	YUY2 = 2,
	RGB565 = 3,
	RGB555 = 4,
	RGB24 = 5,
	RGB32 = 6,
	BGR32 = 7,
	YUV420 = 8,
	YUV411 = 9,
	YUV444 = 10,
	YVYU = 11,
	GREY8 = 12,
	GREY16 = 13,
	RAW8 = 14
}
