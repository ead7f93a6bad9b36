using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class vecPt2DArr : IDisposable, IEnumerable<vecPt2D> {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal vecPt2DArr(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      }

      public vecPt2DArr(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (vecPt2D element in c) {
        this.Add(element);
      }
      }

   IEnumerator<vecPt2D> System.Collections.Generic.IEnumerable<vecPt2D>.GetEnumerator() {
      return new vecPt2DArrEnumerator(this);
   }

   IEnumerator IEnumerable.GetEnumerator() {
      return new vecPt2DArrEnumerator(this);
   }

      internal static HandleRef getCPtr(vecPt2DArr obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

   ~vecPt2DArr() {
     Dispose();
   }

   public virtual void Dispose() {
      lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
        swigCMemOwn = false;
        milpcPINVOKE.delete_vecPt2DArr(swigCPtr);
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

   public vecPt2D this[int index]  {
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

   public void CopyTo(vecPt2D[] array)
   {
      CopyTo(0, array, 0, this.Count);
   }

   public void CopyTo(vecPt2D[] array, int arrayIndex)
   {
      CopyTo(0, array, arrayIndex, this.Count);
   }

   public void CopyTo(int index, vecPt2D[] array, int arrayIndex, int count)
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
   public vecPt2DArrEnumerator GetEnumerator() {
      return new vecPt2DArrEnumerator(this);
   }

   public sealed class vecPt2DArrEnumerator : IEnumerator
#if !SWIG_DOTNET_1
    , IDisposable
#endif
    , System.Collections.Generic.IEnumerator<vecPt2D>
   {
      private vecPt2DArr collectionRef;
      private int currentIndex;
      private object currentObject;
      private int currentSize;

      public vecPt2DArrEnumerator(vecPt2DArr collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public vecPt2D Current {
    get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (vecPt2D)currentObject;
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
      milpcPINVOKE.vecPt2DArr_Clear(swigCPtr);
   }

   public void Add(vecPt2D x) {
      milpcPINVOKE.vecPt2DArr_Add(swigCPtr, vecPt2D.getCPtr(x));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   private uint size() {
      uint ret = milpcPINVOKE.vecPt2DArr_size(swigCPtr);
      return ret;
   }

   private uint capacity() {
      uint ret = milpcPINVOKE.vecPt2DArr_capacity(swigCPtr);
      return ret;
   }

   private void reserve(uint n) {
      milpcPINVOKE.vecPt2DArr_reserve(swigCPtr, n);
   }

   private vecPt2D getitemcopy(int index) {
    vecPt2D ret = new vecPt2D(milpcPINVOKE.vecPt2DArr_getitemcopy(swigCPtr, index), true);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
   }

   private vecPt2D getitem(int index) {
    vecPt2D ret = new vecPt2D(milpcPINVOKE.vecPt2DArr_getitem(swigCPtr, index), false);
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
    return ret;
   }

   private void setitem(int index, vecPt2D val) {
      milpcPINVOKE.vecPt2DArr_setitem(swigCPtr, index, vecPt2D.getCPtr(val));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void AddRange(vecPt2DArr values) {
      milpcPINVOKE.vecPt2DArr_AddRange(swigCPtr, vecPt2DArr.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public vecPt2DArr GetRange(int index, int count) {
      IntPtr cPtr = milpcPINVOKE.vecPt2DArr_GetRange(swigCPtr, index, count);
      vecPt2DArr ret = (cPtr == IntPtr.Zero) ? null : new vecPt2DArr(cPtr, true);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
   }

   public void Insert(int index, vecPt2D x) {
      milpcPINVOKE.vecPt2DArr_Insert(swigCPtr, index, vecPt2D.getCPtr(x));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void InsertRange(int index, vecPt2DArr values) {
      milpcPINVOKE.vecPt2DArr_InsertRange(swigCPtr, index, vecPt2DArr.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void RemoveAt(int index) {
      milpcPINVOKE.vecPt2DArr_RemoveAt(swigCPtr, index);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void RemoveRange(int index, int count) {
      milpcPINVOKE.vecPt2DArr_RemoveRange(swigCPtr, index, count);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }
   public static vecPt2DArr Repeat(vecPt2D value, int count) {
      IntPtr cPtr = milpcPINVOKE.vecPt2DArr_Repeat(vecPt2D.getCPtr(value), count);
      vecPt2DArr ret = (cPtr == IntPtr.Zero) ? null : new vecPt2DArr(cPtr, true);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
      return ret;
   }

   public void Reverse() {
      milpcPINVOKE.vecPt2DArr_Reverse__SWIG_0(swigCPtr);
   }

   public void Reverse(int index, int count) {
      milpcPINVOKE.vecPt2DArr_Reverse__SWIG_1(swigCPtr, index, count);
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

   public void SetRange(int index, vecPt2DArr values) {
      milpcPINVOKE.vecPt2DArr_SetRange(swigCPtr, index, vecPt2DArr.getCPtr(values));
      if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
   }

  public vecPt2DArr(vecPt2DArr other) : this(milpcPINVOKE.new_vecPt2DArr__SWIG_1(vecPt2DArr.getCPtr(other)), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2DArr(int capacity) : this(milpcPINVOKE.new_vecPt2DArr__SWIG_2(capacity), true) {
    if (milpcPINVOKE.SWIGPendingException.Pending) throw milpcPINVOKE.SWIGPendingException.Retrieve();
  }

  public vecPt2DArr() : this(milpcPINVOKE.new_vecPt2DArr__SWIG_0(), true) {
  }

}
