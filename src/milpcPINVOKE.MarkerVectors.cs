/*
 * Gives C# callers static entry points for eight native vector families: vecPt2DArr, vecPt2DArrs,
 * vecSize, vecResult, vecTransform, vecNFTBootStrap, vecRecognitionMarker and vecSubMarker. Every
 * method here calls exactly one CSharp_ method with the same name plus a CSharp_ prefix. It passes
 * its arguments in the order received and returns that call's result unchanged. There is no
 * checking, conversion or caching, and the file declares no fields. Any behaviour for bad indices,
 * null handles or freed vectors therefore comes from the CSharp_ methods, not from this layer. A
 * vector handle reaches these methods as a HandleRef, and a new or derived vector comes back as a
 * raw IntPtr.
 */
using System;
using System.Runtime.InteropServices;

internal partial class milpcPINVOKE {

  /// <summary>
  /// The index goes through with no bounds check at this level. A value of -1, or one at or past
  /// the current size, reaches CSharp_vecPt2DArr_RemoveAt exactly as given.
  /// </summary>
  public static void vecPt2DArr_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecPt2DArr_RemoveAt(jarg1, jarg2);
  }

  /// <summary>
  /// The two integers keep their positions. For example, RemoveRange(h, 2, 3) hands 2 as the second
  /// argument and 3 as the third to CSharp_vecPt2DArr_RemoveRange. Nothing here checks that they
  /// fit the vector's size.
  /// </summary>
  public static void vecPt2DArr_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2DArr_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The IntPtr result is returned bare, with no HandleRef or wrapper object around it. Whatever
  /// receives it decides how it is held and when the matching delete_ method is called on it. A
  /// count of zero or below is not filtered out here.
  /// </summary>
  public static IntPtr vecPt2DArr_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecPt2DArr_Repeat(jarg1, jarg2);
    return ret;
  }

  /// <summary>
  /// This is the whole-vector form of Reverse and takes only the handle. The __SWIG_0 and __SWIG_1
  /// suffixes keep the two Reverse variants apart, because they forward to different CSharp_
  /// methods.
  /// </summary>
  public static void vecPt2DArr_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecPt2DArr_Reverse__SWIG_0(jarg1);
  }

  /// <summary>
  /// This form of Reverse adds two integers that pass through untouched. Choosing it over __SWIG_0
  /// changes which CSharp_ method runs, not how the arguments are prepared.
  /// </summary>
  public static void vecPt2DArr_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2DArr_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// SetRange takes two HandleRefs, the target vector first and the source second, plus an int
  /// position between them. Swapping the two handles would forward them swapped, since no argument
  /// is reordered here.
  /// </summary>
  public static void vecPt2DArr_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArr_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Only the handle is forwarded. This method does not alter the HandleRef or any wrapper holding
  /// it, so after it returns the caller still has the same pointer value. A further call with that
  /// pointer goes through unchecked.
  /// </summary>
  public static void delete_vecPt2DArr(HandleRef jarg1) {
    CSharp_delete_vecPt2DArr(jarg1);
  }

  /// <summary>
  /// The vecPt2DArrs family starts here. Its members have the same parameter shapes as the
  /// vecPt2DArr members above, with HandleRef for vectors and elements, int for positions and uint
  /// for sizes.
  /// </summary>
  public static void vecPt2DArrs_Clear(HandleRef jarg1) {
    CSharp_vecPt2DArrs_Clear(jarg1);
  }

  /// <summary>
  /// The element to append arrives as a HandleRef rather than a value. The pointer inside it is
  /// forwarded exactly like the vector handle.
  /// </summary>
  public static void vecPt2DArrs_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2DArrs_Add(jarg1, jarg2);
  }

  /// <summary>
  /// The size comes back as uint, but the index parameters of getitem, setitem, Insert and the rest
  /// are int. A count read here needs a cast before it can be reused as an index, and values above
  /// int.MaxValue do not fit.
  /// </summary>
  public static uint vecPt2DArrs_size(HandleRef jarg1) {
    uint ret = CSharp_vecPt2DArrs_size(jarg1);
    return ret;
  }

  public static uint vecPt2DArrs_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecPt2DArrs_capacity(jarg1);
    return ret;
  }

  /// <summary>
  /// The requested capacity is a uint, so a negative request cannot be written at this level. The
  /// int parameter of new_vecPt2DArrs__SWIG_2, by contrast, accepts negatives and forwards them as
  /// given.
  /// </summary>
  public static void vecPt2DArrs_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecPt2DArrs_reserve(jarg1, jarg2);
  }

  /// <summary>
  /// Three constructor variants follow, told apart by suffix. __SWIG_0 takes no arguments, __SWIG_1
  /// takes an existing vector's handle, and __SWIG_2 takes an int. Each returns a raw IntPtr with
  /// no wrapper attached.
  /// </summary>
  public static IntPtr new_vecPt2DArrs__SWIG_0() {
    IntPtr ret = CSharp_new_vecPt2DArrs__SWIG_0();
    return ret;
  }

  /// <summary>
  /// The source vector's HandleRef is forwarded as is. This layer builds nothing from it and only
  /// relays the pointer that CSharp_new_vecPt2DArrs__SWIG_1 returns.
  /// </summary>
  public static IntPtr new_vecPt2DArrs__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecPt2DArrs__SWIG_1(jarg1);
    return ret;
  }

  public static IntPtr new_vecPt2DArrs__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecPt2DArrs__SWIG_2(jarg1);
    return ret;
  }

  /// <summary>
  /// getitemcopy and getitem below have identical signatures and bodies apart from the CSharp_
  /// method they call. Any difference in what the returned pointer refers to lies in that call, not
  /// here.
  /// </summary>
  public static IntPtr vecPt2DArrs_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecPt2DArrs_getitemcopy(jarg1, jarg2);
    return ret;
  }

  /// <summary>
  /// The returned IntPtr is not tied to the HandleRef passed in. Holding it does not, by itself,
  /// keep the vector's wrapper reachable.
  /// </summary>
  public static IntPtr vecPt2DArrs_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecPt2DArrs_getitem(jarg1, jarg2);
    return ret;
  }

  /// <summary>
  /// The position comes first and the new element's handle third, matching the order of
  /// CSharp_vecPt2DArrs_setitem. The element is passed by pointer, not as a managed value.
  /// </summary>
  public static void vecPt2DArrs_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArrs_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecPt2DArrs_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecPt2DArrs_AddRange(jarg1, jarg2);
  }

  /// <summary>
  /// GetRange returns a new IntPtr instead of filling a vector supplied by the caller. Each call
  /// therefore yields a separate pointer that whoever receives it has to manage.
  /// </summary>
  public static IntPtr vecPt2DArrs_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecPt2DArrs_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  /// <summary>
  /// Insert takes a single element handle, while InsertRange below takes another vector's handle at
  /// the same position. The two differ here only in which CSharp_ method they reach.
  /// </summary>
  public static void vecPt2DArrs_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArrs_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecPt2DArrs_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArrs_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecPt2DArrs_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecPt2DArrs_RemoveAt(jarg1, jarg2);
  }

  public static void vecPt2DArrs_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2DArrs_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecPt2DArrs_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecPt2DArrs_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecPt2DArrs_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecPt2DArrs_Reverse__SWIG_0(jarg1);
  }

  public static void vecPt2DArrs_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecPt2DArrs_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecPt2DArrs_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecPt2DArrs_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// This is the release method for vecPt2DArrs pointers, including those returned by
  /// new_vecPt2DArrs, Repeat and GetRange. The handle is forwarded and nothing on the managed side
  /// is reset.
  /// </summary>
  public static void delete_vecPt2DArrs(HandleRef jarg1) {
    CSharp_delete_vecPt2DArrs(jarg1);
  }

  /// <summary>
  /// The vecSize family repeats the vecPt2DArrs pattern one for one. Element values are again
  /// exchanged as HandleRef or IntPtr rather than as C# structs.
  /// </summary>
  public static void vecSize_Clear(HandleRef jarg1) {
    CSharp_vecSize_Clear(jarg1);
  }

  public static void vecSize_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecSize_Add(jarg1, jarg2);
  }

  /// <summary>
  /// This forwards the uint count unchanged. An empty vector reports 0, and no int conversion
  /// happens at this level.
  /// </summary>
  public static uint vecSize_size(HandleRef jarg1) {
    uint ret = CSharp_vecSize_size(jarg1);
    return ret;
  }

  public static uint vecSize_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecSize_capacity(jarg1);
    return ret;
  }

  public static void vecSize_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecSize_reserve(jarg1, jarg2);
  }

  /// <summary>
  /// The no-argument constructor forwards nothing and returns whatever pointer
  /// CSharp_new_vecSize__SWIG_0 produces. A zero IntPtr would be passed back without comment.
  /// </summary>
  public static IntPtr new_vecSize__SWIG_0() {
    IntPtr ret = CSharp_new_vecSize__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecSize__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecSize__SWIG_1(jarg1);
    return ret;
  }

  public static IntPtr new_vecSize__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecSize__SWIG_2(jarg1);
    return ret;
  }

  /// <summary>
  /// The element pointer is returned as it comes back. An index outside 0 to size-1 is not caught
  /// here.
  /// </summary>
  public static IntPtr vecSize_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecSize_getitemcopy(jarg1, jarg2);
    return ret;
  }

  public static IntPtr vecSize_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecSize_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecSize_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecSize_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecSize_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecSize_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecSize_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecSize_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  public static void vecSize_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecSize_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecSize_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecSize_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecSize_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecSize_RemoveAt(jarg1, jarg2);
  }

  public static void vecSize_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecSize_RemoveRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The repeat count is a signed int and is not range checked. A zero or negative count goes
  /// through to CSharp_vecSize_Repeat as written.
  /// </summary>
  public static IntPtr vecSize_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecSize_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecSize_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecSize_Reverse__SWIG_0(jarg1);
  }

  public static void vecSize_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecSize_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecSize_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecSize_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Releases a vecSize through its handle. Calling it twice with the same HandleRef forwards the
  /// same pointer twice, because this layer keeps no record of released handles.
  /// </summary>
  public static void delete_vecSize(HandleRef jarg1) {
    CSharp_delete_vecSize(jarg1);
  }

  /// <summary>
  /// The vecResult family follows, with the same members and parameter order as vecSize.
  /// </summary>
  public static void vecResult_Clear(HandleRef jarg1) {
    CSharp_vecResult_Clear(jarg1);
  }

  public static void vecResult_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecResult_Add(jarg1, jarg2);
  }

  public static uint vecResult_size(HandleRef jarg1) {
    uint ret = CSharp_vecResult_size(jarg1);
    return ret;
  }

  public static uint vecResult_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecResult_capacity(jarg1);
    return ret;
  }

  public static void vecResult_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecResult_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecResult__SWIG_0() {
    IntPtr ret = CSharp_new_vecResult__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecResult__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecResult__SWIG_1(jarg1);
    return ret;
  }

  public static IntPtr new_vecResult__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecResult__SWIG_2(jarg1);
    return ret;
  }

  /// <summary>
  /// This is the copy-named element getter for vecResult. Its shape matches getitem below, so only
  /// the CSharp_ method it calls sets what the pointer refers to.
  /// </summary>
  public static IntPtr vecResult_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecResult_getitemcopy(jarg1, jarg2);
    return ret;
  }

  public static IntPtr vecResult_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecResult_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecResult_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecResult_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecResult_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecResult_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecResult_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecResult_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  public static void vecResult_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecResult_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecResult_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecResult_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecResult_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecResult_RemoveAt(jarg1, jarg2);
  }

  /// <summary>
  /// The start position and count are forwarded in that order, with no clamping to the vector's
  /// size.
  /// </summary>
  public static void vecResult_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecResult_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecResult_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecResult_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecResult_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecResult_Reverse__SWIG_0(jarg1);
  }

  public static void vecResult_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecResult_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecResult_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecResult_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Releases a vecResult through its handle. Pointers from new_vecResult, Repeat and GetRange are
  /// released the same way.
  /// </summary>
  public static void delete_vecResult(HandleRef jarg1) {
    CSharp_delete_vecResult(jarg1);
  }

  /// <summary>
  /// The vecTransform family follows the same layout. Only the CSharp_ method names change.
  /// </summary>
  public static void vecTransform_Clear(HandleRef jarg1) {
    CSharp_vecTransform_Clear(jarg1);
  }

  public static void vecTransform_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecTransform_Add(jarg1, jarg2);
  }

  public static uint vecTransform_size(HandleRef jarg1) {
    uint ret = CSharp_vecTransform_size(jarg1);
    return ret;
  }

  public static uint vecTransform_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecTransform_capacity(jarg1);
    return ret;
  }

  public static void vecTransform_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecTransform_reserve(jarg1, jarg2);
  }

  /// <summary>
  /// The no-argument constructor for vecTransform. Like the others, it returns a raw pointer and
  /// attaches no release logic.
  /// </summary>
  public static IntPtr new_vecTransform__SWIG_0() {
    IntPtr ret = CSharp_new_vecTransform__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecTransform__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecTransform__SWIG_1(jarg1);
    return ret;
  }

  public static IntPtr new_vecTransform__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecTransform__SWIG_2(jarg1);
    return ret;
  }

  public static IntPtr vecTransform_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecTransform_getitemcopy(jarg1, jarg2);
    return ret;
  }

  public static IntPtr vecTransform_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecTransform_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecTransform_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecTransform_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecTransform_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecTransform_AddRange(jarg1, jarg2);
  }

  /// <summary>
  /// The int pair goes through unchanged, and the result is a fresh IntPtr for the caller to hold
  /// and later pass to delete_vecTransform.
  /// </summary>
  public static IntPtr vecTransform_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecTransform_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  public static void vecTransform_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecTransform_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecTransform_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecTransform_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecTransform_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecTransform_RemoveAt(jarg1, jarg2);
  }

  public static void vecTransform_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecTransform_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecTransform_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecTransform_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecTransform_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecTransform_Reverse__SWIG_0(jarg1);
  }

  public static void vecTransform_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecTransform_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecTransform_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecTransform_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Forwards the vecTransform handle for release and leaves the HandleRef itself as it was.
  /// </summary>
  public static void delete_vecTransform(HandleRef jarg1) {
    CSharp_delete_vecTransform(jarg1);
  }

  /// <summary>
  /// The vecNFTBootStrap family follows, with identical signatures apart from the type name in each
  /// method and CSharp_ call.
  /// </summary>
  public static void vecNFTBootStrap_Clear(HandleRef jarg1) {
    CSharp_vecNFTBootStrap_Clear(jarg1);
  }

  public static void vecNFTBootStrap_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecNFTBootStrap_Add(jarg1, jarg2);
  }

  public static uint vecNFTBootStrap_size(HandleRef jarg1) {
    uint ret = CSharp_vecNFTBootStrap_size(jarg1);
    return ret;
  }

  public static uint vecNFTBootStrap_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecNFTBootStrap_capacity(jarg1);
    return ret;
  }

  public static void vecNFTBootStrap_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecNFTBootStrap_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecNFTBootStrap__SWIG_0() {
    IntPtr ret = CSharp_new_vecNFTBootStrap__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecNFTBootStrap__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecNFTBootStrap__SWIG_1(jarg1);
    return ret;
  }

  /// <summary>
  /// The int argument is forwarded as a signed value. A negative number is not rejected here,
  /// unlike reserve, which cannot express one.
  /// </summary>
  public static IntPtr new_vecNFTBootStrap__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecNFTBootStrap__SWIG_2(jarg1);
    return ret;
  }

  public static IntPtr vecNFTBootStrap_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecNFTBootStrap_getitemcopy(jarg1, jarg2);
    return ret;
  }

  public static IntPtr vecNFTBootStrap_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecNFTBootStrap_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecNFTBootStrap_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecNFTBootStrap_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecNFTBootStrap_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecNFTBootStrap_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecNFTBootStrap_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecNFTBootStrap_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  public static void vecNFTBootStrap_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecNFTBootStrap_Insert(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The position and the source vector's handle keep their order. The source is passed by pointer
  /// and is not read on the managed side.
  /// </summary>
  public static void vecNFTBootStrap_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecNFTBootStrap_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecNFTBootStrap_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecNFTBootStrap_RemoveAt(jarg1, jarg2);
  }

  public static void vecNFTBootStrap_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecNFTBootStrap_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecNFTBootStrap_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecNFTBootStrap_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecNFTBootStrap_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecNFTBootStrap_Reverse__SWIG_0(jarg1);
  }

  public static void vecNFTBootStrap_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecNFTBootStrap_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  public static void vecNFTBootStrap_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecNFTBootStrap_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Forwards the vecNFTBootStrap handle for release, with no managed cleanup.
  /// </summary>
  public static void delete_vecNFTBootStrap(HandleRef jarg1) {
    CSharp_delete_vecNFTBootStrap(jarg1);
  }

  /// <summary>
  /// The vecRecognitionMarker family follows the same pattern.
  /// </summary>
  public static void vecRecognitionMarker_Clear(HandleRef jarg1) {
    CSharp_vecRecognitionMarker_Clear(jarg1);
  }

  public static void vecRecognitionMarker_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecRecognitionMarker_Add(jarg1, jarg2);
  }

  public static uint vecRecognitionMarker_size(HandleRef jarg1) {
    uint ret = CSharp_vecRecognitionMarker_size(jarg1);
    return ret;
  }

  public static uint vecRecognitionMarker_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecRecognitionMarker_capacity(jarg1);
    return ret;
  }

  public static void vecRecognitionMarker_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecRecognitionMarker_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecRecognitionMarker__SWIG_0() {
    IntPtr ret = CSharp_new_vecRecognitionMarker__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecRecognitionMarker__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecRecognitionMarker__SWIG_1(jarg1);
    return ret;
  }

  public static IntPtr new_vecRecognitionMarker__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecRecognitionMarker__SWIG_2(jarg1);
    return ret;
  }

  public static IntPtr vecRecognitionMarker_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecRecognitionMarker_getitemcopy(jarg1, jarg2);
    return ret;
  }

  /// <summary>
  /// Returns the element pointer straight from CSharp_vecRecognitionMarker_getitem, with no null or
  /// range check.
  /// </summary>
  public static IntPtr vecRecognitionMarker_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecRecognitionMarker_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecRecognitionMarker_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecRecognitionMarker_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecRecognitionMarker_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecRecognitionMarker_AddRange(jarg1, jarg2);
  }

  public static IntPtr vecRecognitionMarker_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecRecognitionMarker_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

  public static void vecRecognitionMarker_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecRecognitionMarker_Insert(jarg1, jarg2, jarg3);
  }

  public static void vecRecognitionMarker_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecRecognitionMarker_InsertRange(jarg1, jarg2, jarg3);
  }

  public static void vecRecognitionMarker_RemoveAt(HandleRef jarg1, int jarg2) {
    CSharp_vecRecognitionMarker_RemoveAt(jarg1, jarg2);
  }

  public static void vecRecognitionMarker_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecRecognitionMarker_RemoveRange(jarg1, jarg2, jarg3);
  }

  public static IntPtr vecRecognitionMarker_Repeat(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecRecognitionMarker_Repeat(jarg1, jarg2);
    return ret;
  }

  public static void vecRecognitionMarker_Reverse__SWIG_0(HandleRef jarg1) {
    CSharp_vecRecognitionMarker_Reverse__SWIG_0(jarg1);
  }

  public static void vecRecognitionMarker_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) {
    CSharp_vecRecognitionMarker_Reverse__SWIG_1(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// The target handle, the int position and the source handle go through in that order. A source
  /// longer than the space from that position to the end is not checked here.
  /// </summary>
  public static void vecRecognitionMarker_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecRecognitionMarker_SetRange(jarg1, jarg2, jarg3);
  }

  /// <summary>
  /// Releases a vecRecognitionMarker through its handle and leaves the caller's HandleRef
  /// untouched.
  /// </summary>
  public static void delete_vecRecognitionMarker(HandleRef jarg1) {
    CSharp_delete_vecRecognitionMarker(jarg1);
  }

  /// <summary>
  /// The vecSubMarker members here go from Clear through GetRange and have the same shapes as the
  /// other families.
  /// </summary>
  public static void vecSubMarker_Clear(HandleRef jarg1) {
    CSharp_vecSubMarker_Clear(jarg1);
  }

  public static void vecSubMarker_Add(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecSubMarker_Add(jarg1, jarg2);
  }

  public static uint vecSubMarker_size(HandleRef jarg1) {
    uint ret = CSharp_vecSubMarker_size(jarg1);
    return ret;
  }

  public static uint vecSubMarker_capacity(HandleRef jarg1) {
    uint ret = CSharp_vecSubMarker_capacity(jarg1);
    return ret;
  }

  public static void vecSubMarker_reserve(HandleRef jarg1, uint jarg2) {
    CSharp_vecSubMarker_reserve(jarg1, jarg2);
  }

  public static IntPtr new_vecSubMarker__SWIG_0() {
    IntPtr ret = CSharp_new_vecSubMarker__SWIG_0();
    return ret;
  }

  public static IntPtr new_vecSubMarker__SWIG_1(HandleRef jarg1) {
    IntPtr ret = CSharp_new_vecSubMarker__SWIG_1(jarg1);
    return ret;
  }

  /// <summary>
  /// The int constructor for vecSubMarker forwards its argument and returns the raw pointer
  /// unchanged.
  /// </summary>
  public static IntPtr new_vecSubMarker__SWIG_2(int jarg1) {
    IntPtr ret = CSharp_new_vecSubMarker__SWIG_2(jarg1);
    return ret;
  }

  public static IntPtr vecSubMarker_getitemcopy(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecSubMarker_getitemcopy(jarg1, jarg2);
    return ret;
  }

  public static IntPtr vecSubMarker_getitem(HandleRef jarg1, int jarg2) {
    IntPtr ret = CSharp_vecSubMarker_getitem(jarg1, jarg2);
    return ret;
  }

  public static void vecSubMarker_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) {
    CSharp_vecSubMarker_setitem(jarg1, jarg2, jarg3);
  }

  public static void vecSubMarker_AddRange(HandleRef jarg1, HandleRef jarg2) {
    CSharp_vecSubMarker_AddRange(jarg1, jarg2);
  }

  /// <summary>
  /// As with every GetRange here, both ints are forwarded in their given order. The returned
  /// pointer is a separate vecSubMarker that the caller has to manage.
  /// </summary>
  public static IntPtr vecSubMarker_GetRange(HandleRef jarg1, int jarg2, int jarg3) {
    IntPtr ret = CSharp_vecSubMarker_GetRange(jarg1, jarg2, jarg3);
    return ret;
  }

}
