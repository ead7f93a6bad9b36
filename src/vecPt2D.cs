using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vecPt2D : IDisposable, IEnumerable<tellalorPoint2D> {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal vecPt2D(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      }

      public vecPt2D(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (tellalorPoint2D element in c) {
        this.Add(element);
      }
      }

   IEnumerator<tellalorPoint2D> System.Collections.Generic.IEnumerable<tellalorPoint2D>.GetEnumerator() {
      return new vecPt2DEnumerator(this);
   }

   IEnumerator IEnumerable.GetEnumerator() {
      return new vecPt2DEnumerator(this);
   }

      internal static HandleRef getCPtr(vecPt2D obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

   ~vecPt2D() {
     Dispose();
   }

   public virtual void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        milpcPINVOKE.delete_vecPt2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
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

   public tellalorPoint2D this[int index]  {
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
      set {
    if (value < size())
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

   public void CopyTo(tellalorPoint2D[] array)
   {
      CopyTo(0, array, 0, this.Count);
   }

   public void CopyTo(tellalorPoint2D[] array, int arrayIndex)
   {
      CopyTo(0, array, arrayIndex, this.Count);
   }

   public void CopyTo(int index, tellalorPoint2D[] array, int arrayIndex, int count)
   {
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
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
   }
   public vecPt2DEnumerator GetEnumerator() {
      return new vecPt2DEnumerator(this);
   }

   public sealed class vecPt2DEnumerator : IEnumerator
#if !SWIG_DOTNET_1
    , IDisposable
#endif
    , System.Collections.Generic.IEnumerator<tellalorPoint2D>
   {
      private vecPt2D collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public vecPt2DEnumerator(vecPt2D collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public tellalorPoint2D Current {
    get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (tellalorPoint2D)currentObject;
    }
      }

      // Type-unsafe IEnumerator.Current
      object IEnumerator.Current {
    get {
      return Current;
    }
      }

      public bool MoveNext() {
    int size = collectionRef.Count;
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
    if (collectionRef.Count != currentSize) {
      throw new InvalidOperationException("Collection modified.");
    }
      }

      
#if !SWIG_DOTNET_1
      public void Dispose() {
          currentIndex = -1;
      currentObject = null;
    }
#endif
   }

   public void Clear() {
      milpcPINVOKE.vecPt2D_Clear(swigCPtr);
   }

   public void Add(tellalorPoint2D x) {
      milpcPINVOKE.vecPt2D_Add(swigCPtr, tellalorPoint2D.getCPtr(x));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   private uint size() {
      uint ret = milpcPINVOKE.vecPt2D_size(swigCPtr);
      return ret;
   }

   private uint capacity() {
      uint ret = milpcPINVOKE.vecPt2D_capacity(swigCPtr);
      return ret;
   }

   private void reserve(uint n) {
      milpcPINVOKE.vecPt2D_reserve(swigCPtr, n);
   }

   private tellalorPoint2D getitemcopy(int index) {
    tellalorPoint2D ret = new tellalorPoint2D(milpcPINVOKE.vecPt2D_getitemcopy(swigCPtr, index), true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
   }

   private tellalorPoint2D getitem(int index) {
    tellalorPoint2D ret = new tellalorPoint2D(milpcPINVOKE.vecPt2D_getitem(swigCPtr, index), false);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
   }

   private void setitem(int index, tellalorPoint2D val) {
      milpcPINVOKE.vecPt2D_setitem(swigCPtr, index, tellalorPoint2D.getCPtr(val));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void AddRange(vecPt2D values) {
      milpcPINVOKE.vecPt2D_AddRange(swigCPtr, vecPt2D.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public vecPt2D GetRange(int index, int count) {
      IntPtr cPtr = milpcPINVOKE.vecPt2D_GetRange(swigCPtr, index, count);
      vecPt2D ret = (cPtr == IntPtr.Zero) ? null : new vecPt2D(cPtr, true);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
   }

   public void Insert(int index, tellalorPoint2D x) {
      milpcPINVOKE.vecPt2D_Insert(swigCPtr, index, tellalorPoint2D.getCPtr(x));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void InsertRange(int index, vecPt2D values) {
      milpcPINVOKE.vecPt2D_InsertRange(swigCPtr, index, vecPt2D.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void RemoveAt(int index) {
      milpcPINVOKE.vecPt2D_RemoveAt(swigCPtr, index);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void RemoveRange(int index, int count) {
      milpcPINVOKE.vecPt2D_RemoveRange(swigCPtr, index, count);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }
   public static vecPt2D Repeat(tellalorPoint2D value, int count) {
      IntPtr cPtr = milpcPINVOKE.vecPt2D_Repeat(tellalorPoint2D.getCPtr(value), count);
      vecPt2D ret = (cPtr == IntPtr.Zero) ? null : new vecPt2D(cPtr, true);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
   }

   public void Reverse() {
      milpcPINVOKE.vecPt2D_Reverse__SWIG_0(swigCPtr);
   }

   public void Reverse(int index, int count) {
      milpcPINVOKE.vecPt2D_Reverse__SWIG_1(swigCPtr, index, count);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void SetRange(int index, vecPt2D values) {
      milpcPINVOKE.vecPt2D_SetRange(swigCPtr, index, vecPt2D.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

  public vecPt2D(vecPt2D other) : this(milpcPINVOKE.new_vecPt2D__SWIG_1(vecPt2D.getCPtr(other)), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2D(int capacity) : this(milpcPINVOKE.new_vecPt2D__SWIG_2(capacity), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2D() : this(milpcPINVOKE.new_vecPt2D__SWIG_0(), true) {
  }

}
