/*
 * Thin static forwarding methods over several vector-like element stores: doubles, strings, 2D and
 * 3D points, activated regions, face results and arrays of 2D points, plus two members for floats.
 * Each method passes its arguments unchanged to the CSharp_-prefixed method of the same name in
 * this class and returns that result as given. An existing store is always identified by a
 * HandleRef, while the methods that produce a store (new_, GetRange and Repeat) return a bare
 * IntPtr. The double, string, point, region and face-result families each offer Clear, Add, size,
 * capacity, reserve, three creation overloads, item get and set, range operations, two Reverse
 * overloads and a delete_ member. Contains, IndexOf and LastIndexOf appear only for doubles and
 * strings, and Remove appears for those two and for floats.
 */
using System;
using System.Runtime.InteropServices;

partial class milpcPINVOKE {
  /// <summary>
  /// The float is passed by value and the bool comes back unaltered. The HandleRef keeps the
  /// wrapper object that owns the handle reachable until the call returns, so it cannot be
  /// collected while the call still uses its pointer.
  /// </summary>
  public static bool vecFlt_Remove(HandleRef jarg1, float jarg2) {
    return CSharp_vecFlt_Remove(jarg1, jarg2);
  }

  /// <summary>
  /// HandleRef is a struct passed by value, so nothing here clears the IntPtr the caller still
  /// holds after this call. Keeping that handle away from the other vecFlt members afterwards is
  /// left to the caller.
  /// </summary>
  public static void delete_vecFlt(HandleRef jarg1) {
    CSharp_delete_vecFlt(jarg1);
  }

  public static void vecDbl_Clear(HandleRef jarg1) {
    CSharp_vecDbl_Clear(jarg1);
  }

  public static void vecDbl_Add(HandleRef jarg1, double jarg2) {
    CSharp_vecDbl_Add(jarg1, jarg2);
  }

  /// <summary>
  /// The count comes back as uint, while every index parameter below is int. For example, a size of
  /// 3 has to be cast to int before it can bound a loop that calls vecDbl_getitem.
  /// </summary>
  public static uint vecDbl_size(HandleRef jarg1) {
    return CSharp_vecDbl_size(jarg1);
  }

  /// <summary>
  /// This is a uint like size, and reserve takes the same uint type, so a capacity read here can be
  /// handed back to vecDbl_reserve without conversion.
  /// </summary>
  public static uint vecDbl_capacity(HandleRef jarg1) {
    return CSharp_vecDbl_capacity(jarg1);
  }

  /// <summary>
  /// The uint parameter makes a negative request impossible to express. This differs from the int
  /// parameter of new_vecDbl__SWIG_2.
  /// </summary>
  public static void vecDbl_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecDbl_reserve(jarg1, jarg2);
  }

  /// <summary>
  /// The three creation overloads are told apart only by their parameter lists (none, a HandleRef,
  /// an int), so the numeric suffix is the only way to pick one. Each returns a bare IntPtr that
  /// must be paired with an owning object in a HandleRef before it can be given to the other vecDbl
  /// members.
  /// </summary>
  public static IntPtr new_vecDbl__SWIG_0() {
    return CSharp_new_vecDbl__SWIG_0();
  }

  /// <summary>
  /// HandleRef carries no element type, so the compiler accepts a handle from any family here.
  /// Making sure jarg1 belongs to the double family is the caller's duty.
  /// </summary>
  public static IntPtr new_vecDbl__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecDbl__SWIG_1(jarg1);
  }

  /// <summary>
  /// The int is forwarded without a sign check, so a negative value reaches the callee exactly as
  /// given.
  /// </summary>
  public static IntPtr new_vecDbl__SWIG_2(int jarg1) {
    return CSharp_new_vecDbl__SWIG_2(jarg1);
  }

  /// <summary>
  /// For doubles this method and vecDbl_getitem share one signature, and both forward the handle
  /// and index unchanged. This wrapper neither checks the index against vecDbl_size nor shows any
  /// difference between the two.
  /// </summary>
  public static double vecDbl_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecDbl_getitemcopy(jarg1, jarg2);
  }

  public static double vecDbl_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecDbl_getitem(jarg1, jarg2);
  }

  /// <summary>
  /// Arguments go in the order handle, index, value, which is also the order vecDbl_Insert uses.
  /// The index is passed through unchecked.
  /// </summary>
  public static void vecDbl_setitem(HandleRef jarg1, int jarg2, double jarg3) {
    CSharp_vecDbl_setitem(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Both arguments are untyped HandleRefs, so a string-family handle would compile here just as
  /// well. Keeping both in the double family is the caller's duty, and both wrappers stay reachable
  /// for the length of the call.
  /// </summary>
  public static void vecDbl_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecDbl_AddRange(jarg1, jarg2);
  }

  /// <summary>
  /// Two ints follow the handle, and the result is a bare IntPtr. That result is handled like the
  /// value of a creation method, not like a HandleRef.
  /// </summary>
  public static IntPtr vecDbl_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecDbl_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecDbl_Insert(HandleRef jarg1, int jarg2, double jarg3) {
    CSharp_vecDbl_Insert(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The int index comes between the two handles, unlike AddRange, which takes only the two
  /// handles.
  /// </summary>
  public static void vecDbl_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecDbl_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecDbl_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecDbl_RemoveAt(jarg1, jarg2);
  }

  /// <summary>
  /// Both ints are forwarded without any sign or bounds check in this method.
  /// </summary>
  public static void vecDbl_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecDbl_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// No store handle is passed. Repeat builds its result from a plain double and an int and returns
  /// a bare IntPtr, so it acts as a fourth way to create a store.
  /// </summary>
  public static IntPtr vecDbl_Repeat(double jarg1, int jarg2) {
    return CSharp_vecDbl_Repeat(jarg1, jarg2);
  }

  /// <summary>
  /// Reverse has two overloads: _SWIG_0 takes only the handle and _SWIG_1 adds two ints. Both
  /// return nothing, so any effect is on the store behind jarg1.
  /// </summary>
  public static void vecDbl_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecDbl_Reverse__SWIG_0(jarg1);
  }

  public static void vecDbl_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecDbl_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The argument order matches vecDbl_InsertRange: store handle, int, then a second untyped store
  /// handle.
  /// </summary>
  public static void vecDbl_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecDbl_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The search members compare by a plain double value. Their bool or int results come back
  /// unaltered, so any not-found value is whatever the callee returns, with no translation here.
  /// </summary>
  public static bool vecDbl_Contains(HandleRef jarg1, double jarg2) {
    return CSharp_vecDbl_Contains(jarg1, jarg2);
  }

  public static int vecDbl_IndexOf(HandleRef jarg1, double jarg2) {
    return CSharp_vecDbl_IndexOf(jarg1, jarg2);
  }

  public static int vecDbl_LastIndexOf(HandleRef jarg1, double jarg2) {
    return CSharp_vecDbl_LastIndexOf(jarg1, jarg2);
  }

  /// <summary>
  /// A bool comes back and is passed on unaltered. No exception is raised here when the value is
  /// absent.
  /// </summary>
  public static bool vecDbl_Remove(HandleRef jarg1, double jarg2) {
    return CSharp_vecDbl_Remove(jarg1, jarg2);
  }

  public static void delete_vecDbl(HandleRef jarg1) {
    CSharp_delete_vecDbl(jarg1);
  }

  /// <summary>
  /// The string family mirrors the double family member for member, with string in place of double
  /// for elements, search members included.
  /// </summary>
  public static void vecString_Clear(HandleRef jarg1) {
    CSharp_vecString_Clear(jarg1);
  }

  /// <summary>
  /// A null string is forwarded as given, because this wrapper does nothing to its argument before
  /// the call.
  /// </summary>
  public static void vecString_Add(HandleRef jarg1, string jarg2) {
    CSharp_vecString_Add(jarg1, jarg2);
  }

  /// <summary>
  /// As with doubles, size and capacity are uint while indices are int, so conversions are needed
  /// between them.
  /// </summary>
  public static uint vecString_size(HandleRef jarg1) {
    return CSharp_vecString_size(jarg1);
  }

  public static uint vecString_capacity(HandleRef jarg1) {
    return CSharp_vecString_capacity(jarg1);
  }

  public static void vecString_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecString_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecString__SWIG_0() {
    return CSharp_new_vecString__SWIG_0();
  }

  public static IntPtr new_vecString__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecString__SWIG_1(jarg1);
  }

  public static IntPtr new_vecString__SWIG_2(int jarg1) {
    return CSharp_new_vecString__SWIG_2(jarg1);
  }

  /// <summary>
  /// Both string getters return a .NET string and share one signature, so nothing at this level
  /// distinguishes them.
  /// </summary>
  public static string vecString_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecString_getitemcopy(jarg1, jarg2);
  }

  public static string vecString_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecString_getitem(jarg1, jarg2);
  }

  public static void vecString_setitem(HandleRef jarg1, int jarg2, string jarg3) {
    CSharp_vecString_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecString_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecString_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecString_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecString_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecString_Insert(HandleRef jarg1, int jarg2, string jarg3) {
    CSharp_vecString_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecString_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecString_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecString_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecString_RemoveAt(jarg1, jarg2);
  }

  public static void vecString_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecString_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Like the double Repeat, it takes no store handle and returns a bare IntPtr built from a string
  /// value and an int.
  /// </summary>
  public static IntPtr vecString_Repeat(string jarg1, int jarg2) {
    return CSharp_vecString_Repeat(jarg1, jarg2);
  }

  public static void vecString_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecString_Reverse__SWIG_0(jarg1);
  }

  public static void vecString_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecString_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecString_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecString_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The search takes the string value itself, so null reaches the callee unchecked here, as it
  /// does in vecString_Add.
  /// </summary>
  public static bool vecString_Contains(HandleRef jarg1, string jarg2) {
    return CSharp_vecString_Contains(jarg1, jarg2);
  }

  public static int vecString_IndexOf(HandleRef jarg1, string jarg2) {
    return CSharp_vecString_IndexOf(jarg1, jarg2);
  }

  public static int vecString_LastIndexOf(HandleRef jarg1, string jarg2) {
    return CSharp_vecString_LastIndexOf(jarg1, jarg2);
  }

  public static bool vecString_Remove(HandleRef jarg1, string jarg2) {
    return CSharp_vecString_Remove(jarg1, jarg2);
  }

  /// <summary>
  /// Same release pattern as delete_vecFlt: the caller's HandleRef keeps its pointer after the call
  /// returns.
  /// </summary>
  public static void delete_vecString(HandleRef jarg1) {
    CSharp_delete_vecString(jarg1);
  }

  /// <summary>
  /// From here on, elements travel into a call as a HandleRef and out of it as a bare IntPtr. None
  /// of the following families has Contains, IndexOf, LastIndexOf or Remove.
  /// </summary>
  public static void vecPt2D_Clear(HandleRef jarg1) {
    CSharp_vecPt2D_Clear(jarg1);
  }

  /// <summary>
  /// jarg1 names the store and jarg2 an element, yet both are plain HandleRefs, so swapping them
  /// still compiles. Only the argument order tells the two apart.
  /// </summary>
  public static void vecPt2D_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2D_Add(jarg1, jarg2);
  }

  public static uint vecPt2D_size(HandleRef jarg1) {
    return CSharp_vecPt2D_size(jarg1);
  }

  public static uint vecPt2D_capacity(HandleRef jarg1) {
    return CSharp_vecPt2D_capacity(jarg1);
  }

  public static void vecPt2D_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecPt2D_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecPt2D__SWIG_0() {
    return CSharp_new_vecPt2D__SWIG_0();
  }

  public static IntPtr new_vecPt2D__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecPt2D__SWIG_1(jarg1);
  }

  public static IntPtr new_vecPt2D__SWIG_2(int jarg1) {
    return CSharp_new_vecPt2D__SWIG_2(jarg1);
  }

  /// <summary>
  /// One element comes back as a bare IntPtr, and both getters share that return type. To pass that
  /// element to setitem or Insert, which take a HandleRef, the caller has to wrap it first.
  /// </summary>
  public static IntPtr vecPt2D_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt2D_getitemcopy(jarg1, jarg2);
  }

  public static IntPtr vecPt2D_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt2D_getitem(jarg1, jarg2);
  }

  /// <summary>
  /// The element goes in as a HandleRef, so its owning wrapper stays reachable only until this call
  /// returns.
  /// </summary>
  public static void vecPt2D_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2D_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecPt2D_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2D_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecPt2D_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecPt2D_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecPt2D_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2D_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecPt2D_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2D_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecPt2D_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecPt2D_RemoveAt(jarg1, jarg2);
  }

  public static void vecPt2D_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2D_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Unlike the double and string forms, the repeated element is a HandleRef. Its owner is kept
  /// alive only for the duration of this call, and the result is a bare IntPtr.
  /// </summary>
  public static IntPtr vecPt2D_Repeat(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt2D_Repeat(jarg1, jarg2);
  }

  public static void vecPt2D_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecPt2D_Reverse__SWIG_0(jarg1);
  }

  public static void vecPt2D_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2D_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecPt2D_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2D_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Same release pattern as delete_vecFlt, with the caller's handle left unchanged.
  /// </summary>
  public static void delete_vecPt2D(HandleRef jarg1) {
    CSharp_delete_vecPt2D(jarg1);
  }

  /// <summary>
  /// The 3D point family has the same shape and argument types as the 2D family. Nothing in these
  /// signatures separates a 2D-point handle from a 3D-point one.
  /// </summary>
  public static void vecPt3D_Clear(HandleRef jarg1) {
    CSharp_vecPt3D_Clear(jarg1);
  }

  public static void vecPt3D_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt3D_Add(jarg1, jarg2);
  }

  public static uint vecPt3D_size(HandleRef jarg1) {
    return CSharp_vecPt3D_size(jarg1);
  }

  public static uint vecPt3D_capacity(HandleRef jarg1) {
    return CSharp_vecPt3D_capacity(jarg1);
  }

  public static void vecPt3D_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecPt3D_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecPt3D__SWIG_0() {
    return CSharp_new_vecPt3D__SWIG_0();
  }

  public static IntPtr new_vecPt3D__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecPt3D__SWIG_1(jarg1);
  }

  public static IntPtr new_vecPt3D__SWIG_2(int jarg1) {
    return CSharp_new_vecPt3D__SWIG_2(jarg1);
  }

  /// <summary>
  /// As with 2D points, the element comes back as a bare IntPtr that needs wrapping before it can
  /// be fed to vecPt3D_setitem.
  /// </summary>
  public static IntPtr vecPt3D_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt3D_getitemcopy(jarg1, jarg2);
  }

  public static IntPtr vecPt3D_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt3D_getitem(jarg1, jarg2);
  }

  public static void vecPt3D_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt3D_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecPt3D_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt3D_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecPt3D_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecPt3D_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecPt3D_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt3D_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecPt3D_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt3D_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecPt3D_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecPt3D_RemoveAt(jarg1, jarg2);
  }

  public static void vecPt3D_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt3D_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The repeated element is a HandleRef and the new store comes back as a bare IntPtr, as in the
  /// 2D form.
  /// </summary>
  public static IntPtr vecPt3D_Repeat(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt3D_Repeat(jarg1, jarg2);
  }

  public static void vecPt3D_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecPt3D_Reverse__SWIG_0(jarg1);
  }

  public static void vecPt3D_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt3D_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecPt3D_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt3D_SetRange(jarg1, jarg2, jarg3);
  }

  public static void delete_vecPt3D(HandleRef jarg1) {
    CSharp_delete_vecPt3D(jarg1);
  }

  /// <summary>
  /// The region family follows the point-family pattern: handles in, IntPtrs out, and no search
  /// members.
  /// </summary>
  public static void vecVidActivatedRegion_Clear(HandleRef jarg1) {
    CSharp_vecVidActivatedRegion_Clear(jarg1);
  }

  public static void vecVidActivatedRegion_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecVidActivatedRegion_Add(jarg1, jarg2);
  }

  public static uint vecVidActivatedRegion_size(HandleRef jarg1) {
    return CSharp_vecVidActivatedRegion_size(jarg1);
  }

  public static uint vecVidActivatedRegion_capacity(HandleRef jarg1) {
    return CSharp_vecVidActivatedRegion_capacity(jarg1);
  }

  public static void vecVidActivatedRegion_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecVidActivatedRegion_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecVidActivatedRegion__SWIG_0() {
    return CSharp_new_vecVidActivatedRegion__SWIG_0();
  }

  public static IntPtr new_vecVidActivatedRegion__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecVidActivatedRegion__SWIG_1(jarg1);
  }

  public static IntPtr new_vecVidActivatedRegion__SWIG_2(int jarg1) {
    return CSharp_new_vecVidActivatedRegion__SWIG_2(jarg1);
  }

  /// <summary>
  /// Returns an element as a bare IntPtr, with the same return type as
  /// vecVidActivatedRegion_getitem.
  /// </summary>
  public static IntPtr vecVidActivatedRegion_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecVidActivatedRegion_getitemcopy(jarg1, jarg2);
  }

  public static IntPtr vecVidActivatedRegion_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecVidActivatedRegion_getitem(jarg1, jarg2);
  }

  public static void vecVidActivatedRegion_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecVidActivatedRegion_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecVidActivatedRegion_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecVidActivatedRegion_AddRange(jarg1, jarg2);
  }

  /// <summary>
  /// The two ints are forwarded unchecked, and the result is a bare IntPtr handled like a creation
  /// result.
  /// </summary>
  public static IntPtr vecVidActivatedRegion_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecVidActivatedRegion_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecVidActivatedRegion_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecVidActivatedRegion_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecVidActivatedRegion_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecVidActivatedRegion_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecVidActivatedRegion_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecVidActivatedRegion_RemoveAt(jarg1, jarg2);
  }

  public static void vecVidActivatedRegion_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecVidActivatedRegion_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecVidActivatedRegion_Repeat(HandleRef jarg1, int jarg2) {
    return CSharp_vecVidActivatedRegion_Repeat(jarg1, jarg2);
  }

  public static void vecVidActivatedRegion_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecVidActivatedRegion_Reverse__SWIG_0(jarg1);
  }

  public static void vecVidActivatedRegion_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecVidActivatedRegion_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecVidActivatedRegion_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecVidActivatedRegion_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Same release pattern as the other delete_ members: nothing here resets the caller's handle.
  /// </summary>
  public static void delete_vecVidActivatedRegion(HandleRef jarg1) {
    CSharp_delete_vecVidActivatedRegion(jarg1);
  }

  /// <summary>
  /// The face-result family repeats the region and point shape exactly, from Clear through delete_.
  /// </summary>
  public static void vecFaceResults_Clear(HandleRef jarg1) {
    CSharp_vecFaceResults_Clear(jarg1);
  }

  public static void vecFaceResults_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecFaceResults_Add(jarg1, jarg2);
  }

  public static uint vecFaceResults_size(HandleRef jarg1) {
    return CSharp_vecFaceResults_size(jarg1);
  }

  public static uint vecFaceResults_capacity(HandleRef jarg1) {
    return CSharp_vecFaceResults_capacity(jarg1);
  }

  public static void vecFaceResults_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecFaceResults_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecFaceResults__SWIG_0() {
    return CSharp_new_vecFaceResults__SWIG_0();
  }

  public static IntPtr new_vecFaceResults__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecFaceResults__SWIG_1(jarg1);
  }

  public static IntPtr new_vecFaceResults__SWIG_2(int jarg1) {
    return CSharp_new_vecFaceResults__SWIG_2(jarg1);
  }

  /// <summary>
  /// The element comes back as a bare IntPtr, so wrapping it in a HandleRef is needed before
  /// passing it to vecFaceResults_setitem or Insert.
  /// </summary>
  public static IntPtr vecFaceResults_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecFaceResults_getitemcopy(jarg1, jarg2);
  }

  public static IntPtr vecFaceResults_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecFaceResults_getitem(jarg1, jarg2);
  }

  public static void vecFaceResults_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecFaceResults_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecFaceResults_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecFaceResults_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecFaceResults_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecFaceResults_GetRange(jarg1, jarg2, jarg3);
  }

  public static void vecFaceResults_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecFaceResults_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecFaceResults_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecFaceResults_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecFaceResults_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecFaceResults_RemoveAt(jarg1, jarg2);
  }

  public static void vecFaceResults_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecFaceResults_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Takes an element HandleRef and an int and returns a bare IntPtr, like the other record
  /// families.
  /// </summary>
  public static IntPtr vecFaceResults_Repeat(HandleRef jarg1, int jarg2) {
    return CSharp_vecFaceResults_Repeat(jarg1, jarg2);
  }

  public static void vecFaceResults_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecFaceResults_Reverse__SWIG_0(jarg1);
  }

  public static void vecFaceResults_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecFaceResults_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecFaceResults_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecFaceResults_SetRange(jarg1, jarg2, jarg3);
  }

  public static void delete_vecFaceResults(HandleRef jarg1) {
    CSharp_delete_vecFaceResults(jarg1);
  }

  /// <summary>
  /// The arrays-of-2D-points family uses the same signatures as the single-point families, down to
  /// the element HandleRef in Add and the IntPtr from the getters.
  /// </summary>
  public static void vecPt2DArr_Clear(HandleRef jarg1) {
    CSharp_vecPt2DArr_Clear(jarg1);
  }

  public static void vecPt2DArr_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2DArr_Add(jarg1, jarg2);
  }

  public static uint vecPt2DArr_size(HandleRef jarg1) {
    return CSharp_vecPt2DArr_size(jarg1);
  }

  public static uint vecPt2DArr_capacity(HandleRef jarg1) {
    return CSharp_vecPt2DArr_capacity(jarg1);
  }

  public static void vecPt2DArr_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecPt2DArr_reserve(jarg1, jarg2);
  }

  /// <summary>
  /// Same three creation overloads as the other families, each returning a bare IntPtr to be
  /// wrapped before use.
  /// </summary>
  public static IntPtr new_vecPt2DArr__SWIG_0() {
    return CSharp_new_vecPt2DArr__SWIG_0();
  }

  public static IntPtr new_vecPt2DArr__SWIG_1(HandleRef jarg1) {
    return CSharp_new_vecPt2DArr__SWIG_1(jarg1);
  }

  public static IntPtr new_vecPt2DArr__SWIG_2(int jarg1) {
    return CSharp_new_vecPt2DArr__SWIG_2(jarg1);
  }

  /// <summary>
  /// Both getters return a bare IntPtr, and neither checks the index.
  /// </summary>
  public static IntPtr vecPt2DArr_getitemcopy(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt2DArr_getitemcopy(jarg1, jarg2);
  }

  public static IntPtr vecPt2DArr_getitem(HandleRef jarg1, int jarg2) {
    return CSharp_vecPt2DArr_getitem(jarg1, jarg2);
  }

  public static void vecPt2DArr_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArr_setitem(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Both handles are untyped, so only the caller keeps them within this family.
  /// </summary>
  public static void vecPt2DArr_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2DArr_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecPt2DArr_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    return CSharp_vecPt2DArr_GetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The order is store handle, int index, then element HandleRef, matching Insert in the other
  /// families.
  /// </summary>
  public static void vecPt2DArr_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArr_Insert(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// As with InsertRange elsewhere, the int index sits between the two handles, and the call
  /// returns nothing.
  /// </summary>
  public static void vecPt2DArr_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArr_InsertRange(jarg1, jarg2, jarg3);
  }
}
