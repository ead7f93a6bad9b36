/*
 * Gives managed code indexed, list-style access to native tellalorPoint3D elements: Count, the
 * indexer, Capacity and every range method call milpcPINVOKE with the handle in swigCPtr. Errors
 * raised natively are kept as a pending exception that each checked method retrieves and throws
 * straight after its call. Elements come back in two forms: the indexer and the enumerator use
 * non-owning wrappers, while CopyTo fills arrays with owning copies. The nested vecPt3DEnumerator
 * reads through the indexer and refuses to advance once the element count differs from the count
 * seen when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Managed handle to a native list of tellalorPoint3D. All work is done natively through milpcPINVOKE,
/// and Dispose frees the native list only when this wrapper owns it.
/// </summary>
public class vecPt3D : IDisposable, IEnumerable, IEnumerable<tellalorPoint3D> {
  /// <summary>
  /// Handle to the native list; the HandleRef names this wrapper so it stays reachable during each
  /// P/Invoke call, and it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for lists this wrapper must delete; Dispose clears it before deleting, which blocks a
  /// second delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by GetRange and Repeat with ownership true; passing false yields a view that Dispose
  /// never deletes.
  /// </summary>
  internal vecPt3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The foreach casts each item to tellalorPoint3D, so a wrong-typed item throws partway through and
  /// leaves the earlier points added.
  /// </summary>
  public vecPt3D(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (tellalorPoint3D element in c) {
      this.Add(element);
    }
  }

  public vecPt3D() : this(milpcPINVOKE.new_vecPt3D__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns a null other into a zero handle, so a null argument is left to the native copy
  /// to handle.
  /// </summary>
  public vecPt3D(vecPt3D other) : this(milpcPINVOKE.new_vecPt3D__SWIG_1(vecPt3D.getCPtr(other)), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity is handed to native code unchecked; any error it records is thrown by the check that
  /// follows.
  /// </summary>
  public vecPt3D(int capacity) : this(milpcPINVOKE.new_vecPt3D__SWIG_2(capacity), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  System.Collections.Generic.IEnumerator<tellalorPoint3D> System.Collections.Generic.IEnumerable<tellalorPoint3D>.GetEnumerator() {
    return new vecPt3DEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new vecPt3DEnumerator(this);
  }

  internal static HandleRef getCPtr(vecPt3D obj) {
    // Returns a zero handle for null instead of throwing, so null arguments reach native code as
    // IntPtr.Zero.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecPt3D() {
    Dispose();
  }

  /// <summary>
  /// Holding the lock keeps two Dispose calls from both seeing a non-zero handle; once the handle
  /// is zero, later calls do nothing but SuppressFinalize, and an explicit call keeps the finalizer
  /// from repeating the work.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecPt3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool IsFixedSize
  {
    get {
      return false;
    }
  }
  
  public bool IsReadOnly
  {
    get {
      return false;
    }
  }

  public tellalorPoint3D this[int index] 
  {
    get {
      // Hands back the non-owning wrapper from getitem rather than an independent copy.
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    } 
    set {
      // Comparing int with uint widens both to long, so a negative value always throws, and so
      // does any value below the current count, e.g. value 2 with Count 4.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }
 
  public int Count {
    get {
      return (int)size();
    } 
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(tellalorPoint3D[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(tellalorPoint3D[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count); 
  }

  /// <summary>
  /// All checks run before the first element is copied, so a failing call writes nothing. Example:
  /// arrayIndex 3 and count 2 into an array of length 4 gives 3+2 = 5 &gt; 4 and throws. Slots get
  /// owning copies from getitemcopy.
  /// </summary>
  public void CopyTo(int index, tellalorPoint3D[] array, int arrayIndex, int count)
  {
    if (array == null) 
      throw new System.ArgumentNullException("array");
    if (index < 0) 
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0) 
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0) 
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1) 
      throw new System.ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  /// <summary>
  /// A foreach on a vecPt3D-typed variable picks this public overload and gets the concrete
  /// enumerator type directly.
  /// </summary>
  public vecPt3DEnumerator GetEnumerator() {
    return new vecPt3DEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vecPt3DEnumerator : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<tellalorPoint3D> {
    private vecPt3D collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count read once at construction; any later difference from the live count stops MoveNext and
    /// makes Reset throw.
    /// </summary>
    private int currentSize;

    public vecPt3DEnumerator(vecPt3D collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      } 
    }

    /// <summary>
    /// Throws while currentIndex is -1 (before MoveNext, after Reset or Dispose); once MoveNext has
    /// returned false currentObject is null, so reading Current then throws too.
    /// </summary>
    public tellalorPoint3D Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (tellalorPoint3D)currentObject;
      } 
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Advances only while the next index is in range and the live count still equals the
      // snapshot. Example: snapshot 2, currentIndex 1 gives 2 < 2 false and ends; a RemoveAt that
      // drops the count to 1 also stops every later move.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Position is reset first, so a throwing Reset still leaves the enumerator before the first
      // element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Forgets the position only; the collection is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    // No pending-exception check follows this call.
    milpcPINVOKE.vecPt3D_Clear(swigCPtr);
  }

  public void Add(tellalorPoint3D x) {
    milpcPINVOKE.vecPt3D_Add(swigCPtr, tellalorPoint3D.getCPtr(x));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = milpcPINVOKE.vecPt3D_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = milpcPINVOKE.vecPt3D_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    milpcPINVOKE.vecPt3D_reserve(swigCPtr, n);
  }

  private tellalorPoint3D getitemcopy(int index) {
    // Passes ownership true, so the returned point holds its own native copy apart from the list
    // slot.
    tellalorPoint3D ret = new tellalorPoint3D(milpcPINVOKE.vecPt3D_getitemcopy(swigCPtr, index), true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private tellalorPoint3D getitem(int index) {
    // Passes ownership false: the returned point wraps the native element for index without owning
    // it.
    tellalorPoint3D ret = new tellalorPoint3D(milpcPINVOKE.vecPt3D_getitem(swigCPtr, index), false);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, tellalorPoint3D val) {
    milpcPINVOKE.vecPt3D_setitem(swigCPtr, index, tellalorPoint3D.getCPtr(val));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vecPt3D values) {
    milpcPINVOKE.vecPt3D_AddRange(swigCPtr, vecPt3D.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt3D GetRange(int index, int count) {
    IntPtr cPtr = milpcPINVOKE.vecPt3D_GetRange(swigCPtr, index, count);
    // IntPtr.Zero maps to null; any other pointer becomes an owned list that the caller must
    // dispose.
    vecPt3D ret = (cPtr == IntPtr.Zero) ? null : new vecPt3D(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, tellalorPoint3D x) {
    milpcPINVOKE.vecPt3D_Insert(swigCPtr, index, tellalorPoint3D.getCPtr(x));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vecPt3D values) {
    milpcPINVOKE.vecPt3D_InsertRange(swigCPtr, index, vecPt3D.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    milpcPINVOKE.vecPt3D_RemoveAt(swigCPtr, index);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    milpcPINVOKE.vecPt3D_RemoveRange(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no list instance is needed; the result is null or owned under the same rule as
  /// GetRange.
  /// </summary>
  public static vecPt3D Repeat(tellalorPoint3D value, int count) {
    IntPtr cPtr = milpcPINVOKE.vecPt3D_Repeat(tellalorPoint3D.getCPtr(value), count);
    vecPt3D ret = (cPtr == IntPtr.Zero) ? null : new vecPt3D(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // This overload skips the pending-exception check that the ranged one performs.
    milpcPINVOKE.vecPt3D_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    milpcPINVOKE.vecPt3D_Reverse__SWIG_1(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, vecPt3D values) {
    milpcPINVOKE.vecPt3D_SetRange(swigCPtr, index, vecPt3D.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

}
