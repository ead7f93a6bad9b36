/*
 * Declares the managed entry points into the native library munnarpc for video registration
 * parameters, activated regions, face results, face parameters and 3D face results, plus list-like
 * containers of int, bool, byte and float values. Each member is a static extern bound to one
 * named export, so a call goes straight into native code with no managed logic in between. Native
 * objects come from the new_ entries as raw IntPtr values and are then addressed by HandleRef in
 * the getter, setter and container calls, with a matching delete_ entry for each object type that
 * has one here. Nothing here tracks whether a handle has already been passed to its delete_ entry,
 * so that ordering is the caller's to keep.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {

  /// <summary>
  /// Overloads of one native setter differ only by their numeric suffix: _4 passes an int and a
  /// double, _5 drops the double, and _6 passes only the handle. Any value not passed is left for
  /// the native export to supply.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_4")]
  public static extern void tellalorVidRegParams_SetParamTrackMotion2__SWIG_4(HandleRef jarg1, int jarg2, double jarg3);
  
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_5")]
  public static extern void tellalorVidRegParams_SetParamTrackMotion2__SWIG_5(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Handle-only form, so no motion values travel with this call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackMotion2__SWIG_6")]
  public static extern void tellalorVidRegParams_SetParamTrackMotion2__SWIG_6(HandleRef jarg1);

  /// <summary>
  /// Nine flow-tracking variants follow, each dropping the last argument of the one before. _0
  /// passes eight values (int, double, double, four ints, a float), _4 keeps the first four (int,
  /// double, double, int), and _8 passes none. A suffix fixes how many leading values are sent, so
  /// a later value cannot be sent while an earlier one is skipped.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_0")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_0(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6, int jarg7, int jarg8, float jarg9);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_1")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_1(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6, int jarg7, int jarg8);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_2")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_2(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6, int jarg7);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_3")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_3(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5, int jarg6);

  /// <summary>
  /// Example of the trimming: this form stops after the first of the four ints, so the other three
  /// ints and the float are not sent.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_4")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_4(HandleRef jarg1, int jarg2, double jarg3, double jarg4, int jarg5);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_5")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_5(HandleRef jarg1, int jarg2, double jarg3, double jarg4);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_6")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_6(HandleRef jarg1, int jarg2, double jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_7")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_7(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Handle-only form of the flow setter. The native export gets no tracking values from this call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamTrackFlow__SWIG_8")]
  public static extern void tellalorVidRegParams_SetParamTrackFlow__SWIG_8(HandleRef jarg1);

  /// <summary>
  /// Plain setters pass one value with the handle. int is blittable and is copied by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamIdx")]
  public static extern void tellalorVidRegParams_SetParamIdx(HandleRef jarg1, int jarg2);

  /// <summary>
  /// There is no MarshalAs attribute, so the bool uses default P/Invoke marshalling: a four-byte
  /// Win32 BOOL where zero is false and any other value is true.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamDebug")]
  public static extern void tellalorVidRegParams_SetParamDebug(HandleRef jarg1, bool jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidRegParams_SetParamMode")]
  public static extern void tellalorVidRegParams_SetParamMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// HandleRef keeps jarg1's managed wrapper reachable until this call returns, so that wrapper
  /// cannot be finalized while the delete is running.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorVidRegParams")]
  public static extern void delete_tellalorVidRegParams(HandleRef jarg1);

  /// <summary>
  /// Read-only getters take the object handle and return an int by value. A value already read does
  /// not follow later changes to the native object.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidActivatedRegion_SequenceIdx_get")]
  public static extern int tellalorVidActivatedRegion_SequenceIdx_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidActivatedRegion_RegionIdx_get")]
  public static extern int tellalorVidActivatedRegion_RegionIdx_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorVidActivatedRegion_Dir_get")]
  public static extern int tellalorVidActivatedRegion_Dir_get(HandleRef jarg1);

  /// <summary>
  /// Four constructor variants take three, two, one or no int arguments. The returned IntPtr is a
  /// bare address with no managed owner, and delete_tellalorVidActivatedRegion is its matching
  /// delete entry.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorVidActivatedRegion__SWIG_0")]
  public static extern IntPtr new_tellalorVidActivatedRegion__SWIG_0(int jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorVidActivatedRegion__SWIG_1")]
  public static extern IntPtr new_tellalorVidActivatedRegion__SWIG_1(int jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorVidActivatedRegion__SWIG_2")]
  public static extern IntPtr new_tellalorVidActivatedRegion__SWIG_2(int jarg1);

  /// <summary>
  /// No-argument form. Any field values come from the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorVidActivatedRegion__SWIG_3")]
  public static extern IntPtr new_tellalorVidActivatedRegion__SWIG_3();

  /// <summary>
  /// Takes the handle of an object made by one of the four constructors above.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorVidActivatedRegion")]
  public static extern void delete_tellalorVidActivatedRegion(HandleRef jarg1);
  
  /// <summary>
  /// ID and Size come back as ints by value. Pos and Pos3D, the next two entries, come back as
  /// IntPtr addresses rather than copied values.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceResult_ID_get")]
  public static extern int tellalorFaceResult_ID_get(HandleRef jarg1);

  /// <summary>
  /// HandleRef protects jarg1's wrapper only until this call returns. Nothing in the declaration
  /// ties the returned IntPtr to that wrapper's lifetime.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceResult_Pos_get")]
  public static extern IntPtr tellalorFaceResult_Pos_get(HandleRef jarg1);

  /// <summary>
  /// Returns an IntPtr, as Pos does. The type behind the address is not expressed here, so the
  /// caller's wrapping has to match the native member.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceResult_Pos3D_get")]
  public static extern IntPtr tellalorFaceResult_Pos3D_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceResult_Size_get")]
  public static extern int tellalorFaceResult_Size_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorFaceResult__SWIG_0")]
  public static extern IntPtr new_tellalorFaceResult__SWIG_0();

  /// <summary>
  /// The middle argument is a handle rather than a value, so its native object must exist when this
  /// constructor runs. The two ints are passed by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorFaceResult__SWIG_1")]
  public static extern IntPtr new_tellalorFaceResult__SWIG_1(int jarg1, HandleRef jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorFaceResult")]
  public static extern void delete_tellalorFaceResult(HandleRef jarg1);

  /// <summary>
  /// Returns the Results member as an IntPtr, not as a managed collection. Any wrapping into a list
  /// type happens outside this declaration.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceResults_Results_get")]
  public static extern IntPtr tellalorFaceResults_Results_get(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor. Its result pairs with delete_tellalorFaceResults below.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorFaceResults")]
  public static extern IntPtr new_tellalorFaceResults();
  
  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorFaceResults")]
  public static extern void delete_tellalorFaceResults(HandleRef jarg1);
  
  /// <summary>
  /// Five getters read the face settings: three return int and two return float, each copied by
  /// value across the boundary.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_MinObjectSize_get")]
  public static extern int tellalorFaceParams_MinObjectSize_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_MaxObjectSize_get")]
  public static extern int tellalorFaceParams_MaxObjectSize_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_MinNeighbours_get")]
  public static extern int tellalorFaceParams_MinNeighbours_get(HandleRef jarg1);

  /// <summary>
  /// float is passed as a 32-bit value, so the native member this reads needs to be a 32-bit float
  /// for the value to match.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_ScaleFactor_get")]
  public static extern float tellalorFaceParams_ScaleFactor_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SkinAdjust_get")]
  public static extern float tellalorFaceParams_SkinAdjust_get(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor returning a bare address. Its delete entry is
  /// delete_tellalorFaceParams.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorFaceParams")]
  public static extern IntPtr new_tellalorFaceParams();

  /// <summary>
  /// SetParams variants shrink from five values in _0 (three ints, then two floats) down to the
  /// handle alone in _5. For example, _2 passes only the three ints and leaves both float settings
  /// to the native side.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_0")]
  public static extern void tellalorFaceParams_SetParams__SWIG_0(HandleRef jarg1, int jarg2, int jarg3, int jarg4, float jarg5, float jarg6);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_1")]
  public static extern void tellalorFaceParams_SetParams__SWIG_1(HandleRef jarg1, int jarg2, int jarg3, int jarg4, float jarg5);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_2")]
  public static extern void tellalorFaceParams_SetParams__SWIG_2(HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_3")]
  public static extern void tellalorFaceParams_SetParams__SWIG_3(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_4")]
  public static extern void tellalorFaceParams_SetParams__SWIG_4(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Handle-only form, so every setting is left to the native export.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFaceParams_SetParams__SWIG_5")]
  public static extern void tellalorFaceParams_SetParams__SWIG_5(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorFaceParams")]
  public static extern void delete_tellalorFaceParams(HandleRef jarg1);
  
  /// <summary>
  /// Found is read through default bool marshalling as a four-byte value, where any nonzero value
  /// means true.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_Found_get")]
  public static extern bool tellalorFace3DResult_Found_get(HandleRef jarg1);

  /// <summary>
  /// T, Pos, Rot, FacePts and Face3DPts each return a raw IntPtr. The declarations do not say what
  /// type lies behind each address, so the caller's wrapper type has to match the native member.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_T_get")]
  public static extern IntPtr tellalorFace3DResult_T_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_Pos_get")]
  public static extern IntPtr tellalorFace3DResult_Pos_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_Rot_get")]
  public static extern IntPtr tellalorFace3DResult_Rot_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_FacePts_get")]
  public static extern IntPtr tellalorFace3DResult_FacePts_get(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_tellalorFace3DResult_Face3DPts_get")]
  public static extern IntPtr tellalorFace3DResult_Face3DPts_get(HandleRef jarg1);

  /// <summary>
  /// Parameterless constructor. Its address pairs with delete_tellalorFace3DResult.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_tellalorFace3DResult")]
  public static extern IntPtr new_tellalorFace3DResult();

  [DllImport("munnarpc", EntryPoint="CSharp_delete_tellalorFace3DResult")]
  public static extern void delete_tellalorFace3DResult(HandleRef jarg1);

  /// <summary>
  /// The int container family starts here. Its calls follow a list-style API, with element
  /// positions passed as signed int and sizes returned as unsigned uint.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Clear")]
  public static extern void vecInt_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one int, passed by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Add")]
  public static extern void vecInt_Add(HandleRef jarg1, int jarg2);

  /// <summary>
  /// size and capacity return uint. A value above int.MaxValue cannot be passed as one of the int
  /// position arguments below without an explicit cast.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_size")]
  public static extern uint vecInt_size(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_capacity")]
  public static extern uint vecInt_capacity(HandleRef jarg1);

  /// <summary>
  /// reserve takes its count as uint, matching capacity rather than the int used for positions.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_reserve")]
  public static extern void vecInt_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Three constructors: _0 takes nothing, _1 takes another container's handle, and _2 takes an
  /// int. Each returns a bare IntPtr.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecInt__SWIG_0")]
  public static extern IntPtr new_vecInt__SWIG_0();

  /// <summary>
  /// The source container is passed by handle, so it must exist for the duration of the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecInt__SWIG_1")]
  public static extern IntPtr new_vecInt__SWIG_1(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecInt__SWIG_2")]
  public static extern IntPtr new_vecInt__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem both return the element by value across the boundary. On the managed
  /// side, neither gives a reference into the container.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_getitemcopy")]
  public static extern int vecInt_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_getitem")]
  public static extern int vecInt_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writes one element at an int position. Both the position and the value are passed by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_setitem")]
  public static extern void vecInt_setitem(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Takes a second container handle, so both native objects must exist while the call runs.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_AddRange")]
  public static extern void vecInt_AddRange(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a bare IntPtr rather than writing into a container the caller supplies. Its two int
  /// arguments are passed by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_GetRange")]
  public static extern IntPtr vecInt_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert takes a position and a value. InsertRange below takes a position and a second container
  /// handle instead of a value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Insert")]
  public static extern void vecInt_Insert(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_InsertRange")]
  public static extern void vecInt_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt takes one int position. RemoveRange takes two ints.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_RemoveAt")]
  public static extern void vecInt_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_RemoveRange")]
  public static extern void vecInt_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes no handle. It works from an int value and an int alone and returns an IntPtr, as
  /// the constructors do.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Repeat")]
  public static extern IntPtr vecInt_Repeat(int jarg1, int jarg2);

  /// <summary>
  /// Reverse has a whole-container form (_0) and a form with two int arguments (_1).
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Reverse__SWIG_0")]
  public static extern void vecInt_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Reverse__SWIG_1")]
  public static extern void vecInt_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// SetRange takes a position and a second container handle, so the source container must exist
  /// for the call.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_SetRange")]
  public static extern void vecInt_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Contains returns bool through the default four-byte marshalling. IndexOf and LastIndexOf share
  /// one signature and differ only in the export they bind.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Contains")]
  public static extern bool vecInt_Contains(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_IndexOf")]
  public static extern int vecInt_IndexOf(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_LastIndexOf")]
  public static extern int vecInt_LastIndexOf(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Remove reports its outcome as a bool, marshalled the same four-byte way.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecInt_Remove")]
  public static extern bool vecInt_Remove(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Delete entry for the int container. HandleRef keeps the wrapper reachable while it runs.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecInt")]
  public static extern void delete_vecInt(HandleRef jarg1);

  /// <summary>
  /// The bool container repeats the int container's call shapes with bool in place of int. Every
  /// bool crossing here, as argument or result, uses the default four-byte BOOL marshalling rather
  /// than a single byte.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Clear")]
  public static extern void vecBool_Clear(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Add")]
  public static extern void vecBool_Add(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Size is returned as uint, as in the int container.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_size")]
  public static extern uint vecBool_size(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_capacity")]
  public static extern uint vecBool_capacity(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_reserve")]
  public static extern void vecBool_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Same three constructor shapes as vecInt: none, another container's handle, or an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecBool__SWIG_0")]
  public static extern IntPtr new_vecBool__SWIG_0();

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecBool__SWIG_1")]
  public static extern IntPtr new_vecBool__SWIG_1(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecBool__SWIG_2")]
  public static extern IntPtr new_vecBool__SWIG_2(int jarg1);

  /// <summary>
  /// Element reads come back as four-byte BOOL values converted to bool, so any nonzero value reads
  /// as true.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_getitemcopy")]
  public static extern bool vecBool_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_getitem")]
  public static extern bool vecBool_getitem(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_setitem")]
  public static extern void vecBool_setitem(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_AddRange")]
  public static extern void vecBool_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_GetRange")]
  public static extern IntPtr vecBool_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Insert")]
  public static extern void vecBool_Insert(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_InsertRange")]
  public static extern void vecBool_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_RemoveAt")]
  public static extern void vecBool_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_RemoveRange")]
  public static extern void vecBool_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes a bool and an int but no handle, and returns an IntPtr.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Repeat")]
  public static extern IntPtr vecBool_Repeat(bool jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Reverse__SWIG_0")]
  public static extern void vecBool_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Reverse__SWIG_1")]
  public static extern void vecBool_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_SetRange")]
  public static extern void vecBool_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Contains")]
  public static extern bool vecBool_Contains(HandleRef jarg1, bool jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_IndexOf")]
  public static extern int vecBool_IndexOf(HandleRef jarg1, bool jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_LastIndexOf")]
  public static extern int vecBool_LastIndexOf(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Remove's result and its bool argument both go through the four-byte marshalling.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecBool_Remove")]
  public static extern bool vecBool_Remove(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Delete entry for the bool container.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecBool")]
  public static extern void delete_vecBool(HandleRef jarg1);

  /// <summary>
  /// The byte container follows the same shapes with byte elements. byte is blittable, so elements
  /// cross as single bytes with no conversion.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Clear")]
  public static extern void vecUChar_Clear(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Add")]
  public static extern void vecUChar_Add(HandleRef jarg1, byte jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_size")]
  public static extern uint vecUChar_size(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_capacity")]
  public static extern uint vecUChar_capacity(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_reserve")]
  public static extern void vecUChar_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Same constructor shapes again. _2 takes an int, not a byte.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecUChar__SWIG_0")]
  public static extern IntPtr new_vecUChar__SWIG_0();

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecUChar__SWIG_1")]
  public static extern IntPtr new_vecUChar__SWIG_1(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecUChar__SWIG_2")]
  public static extern IntPtr new_vecUChar__SWIG_2(int jarg1);

  /// <summary>
  /// Reads return a byte by value, so values stay in the range 0 to 255.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_getitemcopy")]
  public static extern byte vecUChar_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_getitem")]
  public static extern byte vecUChar_getitem(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_setitem")]
  public static extern void vecUChar_setitem(HandleRef jarg1, int jarg2, byte jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_AddRange")]
  public static extern void vecUChar_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_GetRange")]
  public static extern IntPtr vecUChar_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Insert")]
  public static extern void vecUChar_Insert(HandleRef jarg1, int jarg2, byte jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_InsertRange")]
  public static extern void vecUChar_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_RemoveAt")]
  public static extern void vecUChar_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_RemoveRange")]
  public static extern void vecUChar_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes a byte value and an int and returns an IntPtr with no handle involved.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Repeat")]
  public static extern IntPtr vecUChar_Repeat(byte jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Reverse__SWIG_0")]
  public static extern void vecUChar_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Reverse__SWIG_1")]
  public static extern void vecUChar_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_SetRange")]
  public static extern void vecUChar_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Contains")]
  public static extern bool vecUChar_Contains(HandleRef jarg1, byte jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_IndexOf")]
  public static extern int vecUChar_IndexOf(HandleRef jarg1, byte jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_LastIndexOf")]
  public static extern int vecUChar_LastIndexOf(HandleRef jarg1, byte jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecUChar_Remove")]
  public static extern bool vecUChar_Remove(HandleRef jarg1, byte jarg2);

  /// <summary>
  /// Delete entry for the byte container.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_delete_vecUChar")]
  public static extern void delete_vecUChar(HandleRef jarg1);

  /// <summary>
  /// The float container follows the same shapes with float elements, each passed as a 32-bit
  /// value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Clear")]
  public static extern void vecFlt_Clear(HandleRef jarg1);

  /// <summary>
  /// Appends one float by value. No conversion to double takes place.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Add")]
  public static extern void vecFlt_Add(HandleRef jarg1, float jarg2);

  /// <summary>
  /// size returns uint, as in the other containers.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_size")]
  public static extern uint vecFlt_size(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_capacity")]
  public static extern uint vecFlt_capacity(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_reserve")]
  public static extern void vecFlt_reserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Constructors take nothing, another container's handle, or an int.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFlt__SWIG_0")]
  public static extern IntPtr new_vecFlt__SWIG_0();

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFlt__SWIG_1")]
  public static extern IntPtr new_vecFlt__SWIG_1(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_new_vecFlt__SWIG_2")]
  public static extern IntPtr new_vecFlt__SWIG_2(int jarg1);

  /// <summary>
  /// Reads return the 32-bit float by value.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_getitemcopy")]
  public static extern float vecFlt_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_getitem")]
  public static extern float vecFlt_getitem(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_setitem")]
  public static extern void vecFlt_setitem(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_AddRange")]
  public static extern void vecFlt_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_GetRange")]
  public static extern IntPtr vecFlt_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Insert")]
  public static extern void vecFlt_Insert(HandleRef jarg1, int jarg2, float jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_InsertRange")]
  public static extern void vecFlt_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_RemoveAt")]
  public static extern void vecFlt_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_RemoveRange")]
  public static extern void vecFlt_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes a float and an int, with no handle.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Repeat")]
  public static extern IntPtr vecFlt_Repeat(float jarg1, int jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Reverse__SWIG_0")]
  public static extern void vecFlt_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Reverse__SWIG_1")]
  public static extern void vecFlt_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_SetRange")]
  public static extern void vecFlt_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf and LastIndexOf pass the float to the native export by value. How a match is
  /// decided is left to that export.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_Contains")]
  public static extern bool vecFlt_Contains(HandleRef jarg1, float jarg2);

  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_IndexOf")]
  public static extern int vecFlt_IndexOf(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Returns an int by value, like vecInt_LastIndexOf.
  /// </summary>
  [DllImport("munnarpc", EntryPoint="CSharp_vecFlt_LastIndexOf")]
  public static extern int vecFlt_LastIndexOf(HandleRef jarg1, float jarg2);

}
