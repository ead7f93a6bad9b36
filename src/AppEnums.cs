/*
 * Plain enumerations whose values count from 0 in declared order. Several come in pairs, a base
 * type and a _v1 type, that share their leading values.
 */
using System;

public enum ChoosenState
{
	LoseChoosen,
	IsChoosening,
	Choosened,
	CanNotChoosen,
	CanChoosen
}

/// <summary>
/// Members take values 0 to 12 in order, so inserting one renumbers every later member and changes
/// any stored int.
/// </summary>
[Serializable]
public enum DreamBookModes
{
	CustomBooksMode,
	DrawBooksMode,
	FourDExperienceMode,
	PuzzleMode,
	WordRecognitionMode,
	TaoBaoCardMode,
	BaiKeBookMode,
	VRGlassesMode,
	ClassScheduleMode,
	MagicMirrorMode,
	CourseWareMode,
	PanoramaBookMode,
	DIY
}

public enum EventState
{
	IdleState,
	EventState
}

/// <summary>
/// Matches EventState value for value: IdleState is 0 and the second member is 1.
/// </summary>
public enum EventState_v1
{
	IdleState,
	EventState_v1
}

/// <summary>
/// Has the same members in the same order as NewLineType, so an int cast between the two keeps the
/// member name.
/// </summary>
public enum LineType
{
	line,
	z,
	bezier2,
	bezier3,
	bezier6,
	bezier12
}

[Serializable]
public enum ModelRotatePlan
{
	RotateAround,
	MoveToThenRotateAround
}

public enum ModelType
{
	normalBook,
	VR4D,
	nothing
}

[Serializable]
public enum MoveToStyle_v1
{
	MoveToByTime,
	HighSpeedThenSlowly,
	HighSpeedToLowThenSlowly
}

public enum MoveingState
{
	NotStart,
	Moveing,
	Pauseing
}

public enum MoveingState_v1
{
	NotStart,
	Moveing,
	Pauseing
}

public enum NewCourseWareModes
{
	NewFourDCourseWare,
	NewFourDModel
}

public enum NewLineType
{
	line,
	z,
	bezier2,
	bezier3,
	bezier6,
	bezier12
}

public enum RotateState
{
	NotRotate,
	MoveingTo,
	Rotateing,
	MoveingBack
}

/// <summary>
/// Matches RotateState for values 0 to 3, then adds OldMoveingBack at 4 and NewMoveingBack at 5.
/// </summary>
public enum RotateState_v1
{
	NotRotate,
	MoveingTo,
	Rotateing,
	MoveingBack,
	OldMoveingBack,
	NewMoveingBack
}

[Serializable]
public enum SecurityStep
{
	ShowWrongUI,
	RunWrongUI,
	HideWrongUI,
	PlayWrongAni,
	ShowCorrectUI,
	RunCorrectUI,
	HideCorrectUI,
	PlayCorrectAni,
	ShowFinalUI,
	RunFinalUI,
	HideFinalUI,
	ShowChooseUI,
	ShowCountdownUI,
	HideChooseUI,
	WaitDoSomething
}

[Serializable]
public enum SlowlySpeedState_v1
{
	HighSpeedMoving,
	SpeedIsSlowing,
	SlowlySpeedMoving
}

/// <summary>
/// M0 to M9 take the values 0 to 9, and All takes 10.
/// </summary>
public enum TSMaterialIndex
{
	M0,
	M1,
	M2,
	M3,
	M4,
	M5,
	M6,
	M7,
	M8,
	M9,
	All
}

public enum TimeDelayEventSystemName
{
	StopAllIE,
	StopChoosenIE,
	StartMove,
	StopMove,
	PauseMove,
	ContinueMove,
	ReStartMove,
	ChangeMoveSpeed,
	OpenObj,
	CloseObj,
	PlayAni,
	PlayAudio,
	StopAudio,
	PlayParticleSystem,
	StopParticleSystem,
	ChangePosition,
	ChangeEulerAngles,
	ChangeScale,
	ChangeObjParent,
	ChangeFogSet
}

/// <summary>
/// Values 0 to 17 match TimeDelayEventSystemName. At 18, ChangeParent stands where ChangeObjParent
/// does, ChangeFogSet is 19 in both, and 20 to 23 exist only here.
/// </summary>
public enum TimeDelayEventSystemName_v1
{
	StopAllIE,
	StopChoosenIE,
	StartMove,
	StopMove,
	PauseMove,
	ContinueMove,
	ReStartMove,
	ChangeMoveSpeed,
	OpenObj,
	CloseObj,
	PlayAni,
	PlayAudio,
	StopAudio,
	PlayParticleSystem,
	StopParticleSystem,
	ChangePosition,
	ChangeEulerAngles,
	ChangeScale,
	ChangeParent,
	ChangeFogSet,
	SetGameObjectTrackMainCamera,
	LookAtObj,
	ChangeCameraFarClippingPlanes,
	ChangeFeiChuanRotation
}

public enum TriggerEventCondition
{
	OnTriggerEnter,
	OnTriggerStay,
	OnTriggerExit,
	OnCollisionEnter,
	OnCollisionStay,
	OnCollisionExit
}

public enum TriggerEventCondition_v1
{
	OnTriggerEnter,
	OnTriggerStay,
	OnTriggerExit,
	OnCollisionEnter,
	OnCollisionStay,
	OnCollisionExit
}
