/*
 * Presents a native vector of bools as an IList<bool>: size, element access and every mutation
 * cross P/Invoke. Calls that can fail natively check the pending-exception slot and rethrow here.
 * The nested enumerator reads through the indexer and records the count when it starts, so it
 * stops once the size changes. Vectors from the public constructors, GetRange and Repeat own their
 * native memory and free it in Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vecBool : IDisposable, IEnumerable, IList<bool>, ICollection<bool>, IEnumerable<bool> {
  private  HandleRef swigCPtr;
  protected  bool swigCMemOwn;

  internal vecBool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new  HandleRef(this, cPtr);
  }

  /// <summary>
  /// Starts empty and appends the items in enumeration order. Because foreach casts each item to
  /// bool, a non-bool element throws InvalidCastException partway through the copy.
  /// </summary>
  public vecBool(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (bool element in c) {
      this.Add(element);
    }
  }

  public vecBool()
    : this(milpcPINVOKE.new_vecBool__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies another vector natively; a null argument reaches native code as a zero handle, and any
  /// resulting error is rethrown after construction.
  /// </summary>
  public vecBool(vecBool other)
    : this(milpcPINVOKE.new_vecBool__SWIG_1(vecBool.getCPtr(other)), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Starts with the given capacity, and any native rejection of the value surfaces through the
  /// pending-exception check.
  /// </summary>
  public vecBool(int capacity)
    : this(milpcPINVOKE.new_vecBool__SWIG_2(capacity), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both interface enumerators return the same type as the public GetEnumerator, which foreach
  /// binds to directly by pattern.
  /// </summary>
  System.Collections.Generic.IEnumerator<bool> System.Collections.Generic.IEnumerable<bool>.GetEnumerator() {
    return new vecBoolEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new vecBoolEnumerator(this);
  }

  internal static HandleRef getCPtr(vecBool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vecBool() {
    Dispose();
  }

  /// <summary>
  /// Same release-once logic as the other wrappers: ownership is cleared before the delete, the
  /// handle is zeroed after, and the finalizer is suppressed.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          milpcPINVOKE.delete_vecBool(swigCPtr);
        }
        swigCPtr = new  HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// The indexer goes through getitem and setitem, which rethrow any error the native side reports
  /// for the index.
  /// </summary>
  public bool this[int index]  {
    get {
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
    // Values below the current Count are rejected in managed code. Example: with Count 5, Capacity
    // = 3 throws ArgumentOutOfRangeException, while Capacity = 10 reserves room for 10.
    set {
      if (value < (int)size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  public void CopyTo(bool[] array) {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(bool[] array, int arrayIndex) {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are validated before any element is written. Example: with Count 4, index 2 and
  /// count 3, 2+3 = 5 &gt; 4 throws ArgumentException; with index 1, elements 1 to 3 are copied.
  /// </summary>
  public void CopyTo(int index, bool[] array, int arrayIndex, int count) {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Each element is fetched with its own native call via getitemcopy, so a copy costs one
    // crossing per element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public vecBoolEnumerator GetEnumerator() {
    return new vecBoolEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class vecBoolEnumerator : IEnumerator, IDisposable, System.Collections.Generic.IEnumerator<bool>
  {
    private vecBool collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed current element. Null means there is no valid position, which is how Current detects
    /// that MoveNext stopped on a size change.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext and Reset compare against it to detect insertions
    /// or removals.
    /// </summary>
    private int currentSize;

    public vecBoolEnumerator(vecBool collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// The checks run in order: not started, past the recorded size, then no current value.
    /// Example: with three elements, if MoveNext fails at index 0 after a removal, 0 &gt; 2 is
    /// false, so the null value raises "Collection modified."
    /// </summary>
    public bool Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (bool)currentObject;
      }
    }

    // Type-safe iterator MoveNext
    public bool MoveNext() {
      int size = collectionRef.Count;
      // A move needs the next index to be inside the live size and the size to be unchanged.
      // Example: with a recorded size of 3, index 2 gives 3 < 3 false, so the enumeration ends.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // The value is read through the indexer, one native call per step.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // Type-safe iterator Reset
    public void Reset() {
      // The position is cleared before the size check, so even when Reset throws, the enumerator
      // is back before the first element.
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Disposing only clears the position and leaves the vector itself alone.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    milpcPINVOKE.vecBool_Clear(swigCPtr);
  }

  public void Add(bool x) {
    milpcPINVOKE.vecBool_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = milpcPINVOKE.vecBool_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = milpcPINVOKE.vecBool_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    milpcPINVOKE.vecBool_reserve(swigCPtr, n);
  }

  private bool getitemcopy(int index) {
    bool ret = milpcPINVOKE.vecBool_getitemcopy(swigCPtr, index);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool getitem(int index) {
    bool ret = milpcPINVOKE.vecBool_getitem(swigCPtr, index);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, bool val) {
    milpcPINVOKE.vecBool_setitem(swigCPtr, index, val);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(vecBool values) {
    milpcPINVOKE.vecBool_AddRange(swigCPtr, vecBool.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector owns its native memory, so disposing it frees that copy; a zero pointer
  /// yields null.
  /// </summary>
  public vecBool GetRange(int index, int count) {
    IntPtr cPtr = milpcPINVOKE.vecBool_GetRange(swigCPtr, index, count);
    vecBool ret = (cPtr == IntPtr.Zero) ? null : new vecBool(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, bool x) {
    milpcPINVOKE.vecBool_Insert(swigCPtr, index, x);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, vecBool values) {
    milpcPINVOKE.vecBool_InsertRange(swigCPtr, index, vecBool.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    milpcPINVOKE.vecBool_RemoveAt(swigCPtr, index);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    milpcPINVOKE.vecBool_RemoveRange(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like GetRange, the result owns its native memory, and any native error for the arguments
  /// arrives as an exception.
  /// </summary>
  public static vecBool Repeat(bool value, int count) {
    IntPtr cPtr = milpcPINVOKE.vecBool_Repeat(value, count);
    vecBool ret = (cPtr == IntPtr.Zero) ? null : new vecBool(cPtr, true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    milpcPINVOKE.vecBool_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    milpcPINVOKE.vecBool_Reverse__SWIG_1(swigCPtr, index, count);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, vecBool values) {
    milpcPINVOKE.vecBool_SetRange(swigCPtr, index, vecBool.getCPtr(values));
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove return the native result directly, and unlike the
  /// index-based methods they do not consult the pending-exception slot.
  /// </summary>
  public bool Contains(bool value) {
    bool ret = milpcPINVOKE.vecBool_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(bool value) {
    int ret = milpcPINVOKE.vecBool_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(bool value) {
    int ret = milpcPINVOKE.vecBool_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(bool value) {
    bool ret = milpcPINVOKE.vecBool_Remove(swigCPtr, value);
    return ret;
  }

}
