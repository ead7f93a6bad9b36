/*
 * Wraps a native list of vecPt2DArr, held through the handle in swigCPtr, as a list-like managed
 * collection, and forwards every read, write and resize to milpcPINVOKE. After most native calls
 * the code checks milpcPINVOKE.SWIGPendingException and rethrows whatever the native side
 * recorded, so an error surfaces on the managed call that caused it. Ownership is fixed at
 * construction: the public constructors, GetRange and Repeat own their native list and free it in
 * Dispose, while the internal constructor can wrap a list owned elsewhere. The nested enumerator
 * walks the list by index through the indexer and stops once the element count changes.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vecPt2DArrs : IDisposable, IEnumerable, IEnumerable<vecPt2DArr> {
  /// <summary>
  /// HandleRef with this wrapper as its object keeps the wrapper reachable while a P/Invoke call
  /// that uses the pointer is running; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when Dispose must delete the native list; it is cleared before the delete, so a
  /// repeated Dispose can never delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, Dispose only drops the handle and never calls delete_vecPt2DArrs.
  /// </summary>
  internal vecPt2DArrs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Starts from an empty owned list and appends in enumeration order; the foreach casts each item
  /// to vecPt2DArr, so an item of another type throws and leaves the earlier items already added.
  /// </summary>
  public vecPt2DArrs(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (vecPt2DArr element in c) {
      this.Add(element);
    }
  }

  public vecPt2DArrs() : this(milpcPINVOKE.new_vecPt2DArrs__SWIG_0(), true) {
  }

  /// <summary>
  /// A null other reaches the native copy as a zero handle through getCPtr rather than as a managed
  /// exception.
  /// </summary>
  public vecPt2DArrs(vecPt2DArrs other) : this(milpcPINVOKE.new_vecPt2DArrs__SWIG_1(vecPt2DArrs.getCPtr(other)), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2DArrs(int capacity) : this(milpcPINVOKE.new_vecPt2DArrs__SWIG_2(capacity), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  System.Collections.Generic.IEnumerator<vecPt2DArr> System.Collections.Generic.IEnumerable<vecPt2DArr>.GetEnumerator() {
    return new vecPt2DArrsEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new vecPt2DArrsEnumerator(this);
  }

  internal static HandleRef getCPtr(vecPt2DArrs obj) {
    // Maps null to a zero handle instead of throwing, so callers passing null hand IntPtr.Zero to
    // the native side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecPt2DArrs() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls; after the first one the handle is zero and later
  /// calls only repeat SuppressFinalize. An explicit call also stops the finalizer from running
  /// Dispose again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecPt2DArrs(swigCPtr);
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

  public vecPt2DArr this[int index] 
  {
    get {
      // Returns the non-owning wrapper from getitem, not the owning copy that CopyTo stores.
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
      // value is int and size() is uint, so both widen to long before comparing: any negative
      // value throws, as does one below the count, e.g. Count 5 and value 3.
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

  public void CopyTo(vecPt2DArr[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(vecPt2DArr[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count); 
  }

  /// <summary>
  /// Every argument is checked before any element is copied, so a rejected call leaves array
  /// untouched. Example: index 2 and count 3 on a list of 4 gives 2+3 = 5 &gt; 4 and throws. Each
  /// slot receives an owning copy from getitemcopy.
  /// </summary>
  public void CopyTo(int index, vecPt2DArr[] array, int arrayIndex, int count)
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
  /// foreach over a variable typed vecPt2DArrs binds to this public method and gets the concrete
  /// enumerator type.
  /// </summary>
  public vecPt2DArrsEnumerator GetEnumerator() {
    return new vecPt2DArrsEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vecPt2DArrsEnumerator : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<vecPt2DArr> {
    private vecPt2DArrs collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Element count captured at construction; MoveNext and Reset compare the live count against
    /// it.
    /// </summary>
    private int currentSize;

    public vecPt2DArrsEnumerator(vecPt2DArrs collection) {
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
    /// currentIndex is -1 before the first MoveNext and after Reset or Dispose, so Current throws
    /// then; a false MoveNext nulls currentObject, so Current also throws after the walk ends.
    /// </summary>
    public vecPt2DArr Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (vecPt2DArr)currentObject;
      } 
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Example: snapshot 3, live count 3, currentIndex 2 gives 3 < 3 false and ends the walk; if
      // an Add raised the count to 4, size == currentSize fails and no later move succeeds.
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
      // The fields are cleared before the count check, so even when it throws the enumerator is
      // back before the first element.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Clears only its own position; the collection and its native list are left untouched.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Unlike most native calls here, no pending-exception check follows.
  /// </summary>
  public void Clear() {
    milpcPINVOKE.vecPt2DArrs_Clear(swigCPtr);
  }

  public void Add(vecPt2DArr x) {
    milpcPINVOKE.vecPt2DArrs_Add(swigCPtr, vecPt2DArr.getCPtr(x));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = milpcPINVOKE.vecPt2DArrs_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = milpcPINVOKE.vecPt2DArrs_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    milpcPINVOKE.vecPt2DArrs_reserve(swigCPtr, n);
  }

  private vecPt2DArr getitemcopy(int index) {
    // Ownership true: the element wraps its own native copy, separate from the slot in the list.
    vecPt2DArr ret = new vecPt2DArr(milpcPINVOKE.vecPt2DArrs_getitemcopy(swigCPtr, index), true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private vecPt2DArr getitem(int index) {
    // Ownership false: the wrapper points at the native element returned for index and does not
    // own it.
    vecPt2DArr ret = new vecPt2DArr(milpcPINVOKE.vecPt2DArrs_getitem(swigCPtr, index), false);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, vecPt2DArr val) {
    milpcPINVOKE.vecPt2DArrs_setitem(swigCPtr, index, vecPt2DArr.getCPtr(val));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vecPt2DArrs values) {
    milpcPINVOKE.vecPt2DArrs_AddRange(swigCPtr, vecPt2DArrs.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2DArrs GetRange(int index, int count) {
    IntPtr cPtr = milpcPINVOKE.vecPt2DArrs_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the new list is owned, so the caller is responsible
    // for disposing it.
    vecPt2DArrs ret = (cPtr == IntPtr.Zero) ? null : new vecPt2DArrs(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, vecPt2DArr x) {
    milpcPINVOKE.vecPt2DArrs_Insert(swigCPtr, index, vecPt2DArr.getCPtr(x));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vecPt2DArrs values) {
    milpcPINVOKE.vecPt2DArrs_InsertRange(swigCPtr, index, vecPt2DArrs.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    milpcPINVOKE.vecPt2DArrs_RemoveAt(swigCPtr, index);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    milpcPINVOKE.vecPt2DArrs_RemoveRange(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so no existing list is needed; the result is owned or null exactly as in GetRange.
  /// </summary>
  public static vecPt2DArrs Repeat(vecPt2DArr value, int count) {
    IntPtr cPtr = milpcPINVOKE.vecPt2DArrs_Repeat(vecPt2DArr.getCPtr(value), count);
    vecPt2DArrs ret = (cPtr == IntPtr.Zero) ? null : new vecPt2DArrs(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    // No pending-exception check follows this call, unlike the ranged overload below.
    milpcPINVOKE.vecPt2DArrs_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    milpcPINVOKE.vecPt2DArrs_Reverse__SWIG_1(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, vecPt2DArrs values) {
    milpcPINVOKE.vecPt2DArrs_SetRange(swigCPtr, index, vecPt2DArrs.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

}
