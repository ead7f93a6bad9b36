/*
 * Wraps a native vector of milTransform objects, reached through a handle and the milpcPINVOKE
 * entry points, as a growable .NET list with indexing, range edits and enumeration. Each operation
 * passes swigCPtr to a native call, and most then check milpcPINVOKE.SWIGPendingException and
 * rethrow whatever the native side recorded. swigCMemOwn decides whether Dispose or the finalizer
 * deletes the native vector; wrappers made by the public constructors, GetRange and Repeat own
 * theirs. The nested enumerator snapshots Count when created and stops once the live Count
 * differs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class vecTransform : IDisposable, IEnumerable, IEnumerable<milTransform>
{
    /// <summary>
    /// Native vector handle; set to a zero handle by Dispose, and handed to native calls through
    /// getCPtr.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native vector; Dispose clears it before deleting so
    /// the delete runs at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer; pass cMemoryOwn true only when this wrapper is to free cPtr.
    /// </summary>
    internal vecTransform(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Starts from an empty owned vector and appends items in order; foreach casts each item to
    /// milTransform, so an item of another type throws InvalidCastException partway through.
    /// </summary>
    public vecTransform(ICollection c) : this()
    {
        if (c == null)
        {
            throw new ArgumentNullException("c");
        }
        foreach (milTransform element in c)
        {
            Add(element);
        }
    }

    public vecTransform() : this(milpcPINVOKE.new_vecTransform__SWIG_0(), true)
    {
    }

    /// <summary>
    /// A null other reaches the native copy as a zero handle; any native error is rethrown here.
    /// </summary>
    public vecTransform(vecTransform other) : this(milpcPINVOKE.new_vecTransform__SWIG_1(getCPtr(other)), true)
    {
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Reserves room natively without adding elements; any native error is rethrown.
    /// </summary>
    public vecTransform(int capacity) : this(milpcPINVOKE.new_vecTransform__SWIG_2(capacity), true)
    {
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Both interface enumerators return the same nested enumerator type as the public
    /// GetEnumerator.
    /// </summary>
    IEnumerator<milTransform> IEnumerable<milTransform>.GetEnumerator()
    {
        return new vecTransformEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return new vecTransformEnumerator(this);
    }

    /// <summary>
    /// Null maps to a zero handle, so callers can pass a null vector to native code without a .NET
    /// exception here.
    /// </summary>
    internal static HandleRef getCPtr(vecTransform obj)
    {
        return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose when the caller never did, so an owned native vector is still freed.
    /// </summary>
    ~vecTransform()
    {
        Dispose();
    }

    /// <summary>
    /// Repeat calls are harmless: the lock serializes them with the finalizer, and after the first
    /// call the handle is zero, so later calls only suppress finalization. A non-owning wrapper
    /// drops its handle without deleting.
    /// </summary>
    public virtual void Dispose()
    {
        lock (this)
        {
            if (swigCPtr.Handle != IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    milpcPINVOKE.delete_vecTransform(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // The native vector is released, so the finalizer is cancelled.
            GC.SuppressFinalize(this);
        }
    }

    public bool IsFixedSize
    {
        get { return false; }
    }

    public bool IsReadOnly
    {
        get { return false; }
    }

    /// <summary>
    /// Reads return a non-owning wrapper from getitem; writes pass the value's handle to setitem; a
    /// native index error surfaces as a rethrown exception.
    /// </summary>
    public milTransform this[int index]
    {
        get { return getitem(index); }
        set { setitem(index, value); }
    }

    public int Capacity
    {
        get { return (int)capacity(); }
        // The int value is compared with the uint size as long, so negatives also throw; e.g. with
        // 3 elements, 2 throws and 10 calls reserve(10).
        set
        {
            if (value < size())
            {
                throw new ArgumentOutOfRangeException("Capacity");
            }
            reserve((uint)value);
        }
    }

    public int Count
    {
        // Native size is unsigned and is cast to int without a range check.
        get { return (int)size(); }
    }

    public bool IsSynchronized
    {
        get { return false; }
    }

    /// <summary>
    /// Copies every element to the start of array, with the same checks as the four-argument
    /// overload.
    /// </summary>
    public void CopyTo(milTransform[] array)
    {
        CopyTo(0, array, 0, Count);
    }

    public void CopyTo(milTransform[] array, int arrayIndex)
    {
        CopyTo(0, array, arrayIndex, Count);
    }

    /// <summary>
    /// Validates everything before copying, so a failed check leaves array untouched.
    /// </summary>
    public void CopyTo(int index, milTransform[] array, int arrayIndex, int count)
    {
        if (array == null)
        {
            throw new ArgumentNullException("array");
        }
        if (index < 0)
        {
            throw new ArgumentOutOfRangeException("index", "Value is less than zero");
        }
        if (arrayIndex < 0)
        {
            throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
        }
        if (count < 0)
        {
            throw new ArgumentOutOfRangeException("count", "Value is less than zero");
        }
        if (array.Rank > 1)
        {
            throw new ArgumentException("Multi dimensional array.", "array");
        }
        // E.g. Count 5, index 2, count 4 gives 6 > 5 and throws before any copy.
        if (index + count > Count || arrayIndex + count > array.Length)
        {
            throw new ArgumentException("Number of elements to copy is too large.");
        }
        for (int i = 0; i < count; i++)
        {
            // Uses getitemcopy, so the array receives owning wrappers, unlike the indexer's
            // non-owning ones.
            array.SetValue(getitemcopy(index + i), arrayIndex + i);
        }
    }

    /// <summary>
    /// foreach binds to this public, concretely typed method rather than the interface versions.
    /// </summary>
    public vecTransformEnumerator GetEnumerator()
    {
        return new vecTransformEnumerator(this);
    }

    public void Clear()
    {
        // Unlike most members, no pending-exception check follows this call.
        milpcPINVOKE.vecTransform_Clear(swigCPtr);
    }

    public void Add(milTransform x)
    {
        milpcPINVOKE.vecTransform_Add(swigCPtr, milTransform.getCPtr(x));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    private uint size()
    {
        uint result = milpcPINVOKE.vecTransform_size(swigCPtr);
        return result;
    }

    private uint capacity()
    {
        uint result = milpcPINVOKE.vecTransform_capacity(swigCPtr);
        return result;
    }

    private void reserve(uint n)
    {
        milpcPINVOKE.vecTransform_reserve(swigCPtr, n);
    }

    private milTransform getitemcopy(int index)
    {
        // The wrapper owns its pointer, so disposing or finalizing it frees that native object.
        milTransform result = new milTransform(milpcPINVOKE.vecTransform_getitemcopy(swigCPtr, index), true);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    private milTransform getitem(int index)
    {
        // The wrapper does not own its pointer, so disposing it deletes nothing.
        milTransform result = new milTransform(milpcPINVOKE.vecTransform_getitem(swigCPtr, index), false);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    private void setitem(int index, milTransform val)
    {
        milpcPINVOKE.vecTransform_setitem(swigCPtr, index, milTransform.getCPtr(val));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void AddRange(vecTransform values)
    {
        milpcPINVOKE.vecTransform_AddRange(swigCPtr, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public vecTransform GetRange(int index, int count)
    {
        IntPtr cPtr = milpcPINVOKE.vecTransform_GetRange(swigCPtr, index, count);
        // A zero pointer yields null; otherwise the returned wrapper owns the new vector and frees
        // it on Dispose or finalization.
        vecTransform result = cPtr == IntPtr.Zero ? null : new vecTransform(cPtr, true);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    public void Insert(int index, milTransform x)
    {
        milpcPINVOKE.vecTransform_Insert(swigCPtr, index, milTransform.getCPtr(x));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void InsertRange(int index, vecTransform values)
    {
        milpcPINVOKE.vecTransform_InsertRange(swigCPtr, index, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void RemoveAt(int index)
    {
        milpcPINVOKE.vecTransform_RemoveAt(swigCPtr, index);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void RemoveRange(int index, int count)
    {
        milpcPINVOKE.vecTransform_RemoveRange(swigCPtr, index, count);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public static vecTransform Repeat(milTransform value, int count)
    {
        IntPtr cPtr = milpcPINVOKE.vecTransform_Repeat(milTransform.getCPtr(value), count);
        // Static: builds a new owned vector from value's handle and count; a zero pointer yields
        // null.
        vecTransform result = cPtr == IntPtr.Zero ? null : new vecTransform(cPtr, true);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    public void Reverse()
    {
        // No pending-exception check follows, unlike the ranged overload.
        milpcPINVOKE.vecTransform_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count)
    {
        milpcPINVOKE.vecTransform_Reverse__SWIG_1(swigCPtr, index, count);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void SetRange(int index, vecTransform values)
    {
        milpcPINVOKE.vecTransform_SetRange(swigCPtr, index, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Walks the vector through its indexer, tracking position and a Count snapshot to detect
    /// resizing.
    /// </summary>
    public sealed class vecTransformEnumerator : IEnumerator, IDisposable, IEnumerator<milTransform>
    {
        private vecTransform collectionRef;
        /// <summary>
        /// -1 means MoveNext has not yet succeeded.
        /// </summary>
        private int currentIndex;
        /// <summary>
        /// Null whenever there is no valid current element; Current treats null as an error.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count at construction or last Reset; never refreshed.
        /// </summary>
        private int currentSize;

        public vecTransformEnumerator(vecTransform collection)
        {
            collectionRef = collection;
            currentIndex = -1;
            currentObject = null;
            currentSize = collectionRef.Count;
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public milTransform Current
        {
            get
            {
                // Checks run in order: not started, past the end, then missing object.
                if (currentIndex == -1)
                {
                    throw new InvalidOperationException("Enumeration not started.");
                }
                if (currentIndex > currentSize - 1)
                {
                    throw new InvalidOperationException("Enumeration finished.");
                }
                if (currentObject == null)
                {
                    // Also reached once MoveNext has returned false, since that nulls
                    // currentObject without moving the index.
                    throw new InvalidOperationException("Collection modified.");
                }
                return (milTransform)currentObject;
            }
        }

        public bool MoveNext()
        {
            int size = collectionRef.Count;
            // Fails at the end or when the live Count differs from the snapshot; e.g. snapshot 3,
            // an Add making Count 4 makes the next call return false. Edits that keep Count the
            // same, like indexer writes, do not stop it.
            bool moveOkay = currentIndex + 1 < size && size == currentSize;
            if (moveOkay)
            {
                currentIndex++;
                // Fetches a fresh non-owning wrapper on each step.
                currentObject = collectionRef[currentIndex];
            }
            else
            {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// Rewinds first, then throws if Count changed; since the snapshot is kept, a resized
        /// collection cannot be walked again by this enumerator.
        /// </summary>
        public void Reset()
        {
            currentIndex = -1;
            currentObject = null;
            if (collectionRef.Count != currentSize)
            {
                throw new InvalidOperationException("Collection modified.");
            }
        }

        /// <summary>
        /// Only resets position; the enumerator holds no native resource and leaves the collection
        /// open.
        /// </summary>
        public void Dispose()
        {
            currentIndex = -1;
            currentObject = null;
        }
    }
}
