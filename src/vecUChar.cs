/*
 * Wraps a native vector of bytes, reached through a handle and the milpcPINVOKE entry points, as a
 * .NET IList<byte> with range edits, search and enumeration. Each operation passes swigCPtr to a
 * native call; many then check milpcPINVOKE.SWIGPendingException and rethrow any native error, but
 * Add, Clear, Reverse() and the search and Remove members do not. swigCMemOwn decides whether
 * Dispose or the finalizer deletes the native vector. Elements are plain bytes, so reads and
 * copies return values with no ownership to track. The nested enumerator snapshots Count and stops
 * when the live Count differs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public class vecUChar : IDisposable, IEnumerable, IList<byte>, ICollection<byte>, IEnumerable<byte>
{
    /// <summary>
    /// Native vector handle; set to a zero handle by Dispose and exposed to native calls through
    /// getCPtr.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native vector; cleared before the delete so it runs
    /// at most once.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer; pass cMemoryOwn true only when this wrapper is to free cPtr.
    /// </summary>
    internal vecUChar(IntPtr cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Appends items in order to a new empty vector; foreach unboxes each item to byte, so an item
    /// of another type, even another integer type, throws InvalidCastException partway.
    /// </summary>
    public vecUChar(ICollection c) : this()
    {
        if (c == null)
        {
            throw new ArgumentNullException("c");
        }
        foreach (byte element in c)
        {
            Add(element);
        }
    }

    public vecUChar() : this(milpcPINVOKE.new_vecUChar__SWIG_0(), true)
    {
    }

    /// <summary>
    /// A null other reaches native code as a zero handle; any native error is rethrown.
    /// </summary>
    public vecUChar(vecUChar other) : this(milpcPINVOKE.new_vecUChar__SWIG_1(getCPtr(other)), true)
    {
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Reserves room natively without adding elements; any native error is rethrown.
    /// </summary>
    public vecUChar(int capacity) : this(milpcPINVOKE.new_vecUChar__SWIG_2(capacity), true)
    {
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    IEnumerator<byte> IEnumerable<byte>.GetEnumerator()
    {
        return new vecUCharEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return new vecUCharEnumerator(this);
    }

    /// <summary>
    /// Null maps to a zero handle, so a null vector can be passed to native calls without a .NET
    /// exception here.
    /// </summary>
    internal static HandleRef getCPtr(vecUChar obj)
    {
        return obj == null ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Frees an owned native vector if the caller never called Dispose.
    /// </summary>
    ~vecUChar()
    {
        Dispose();
    }

    /// <summary>
    /// The lock serializes this with the finalizer; the first call zeroes the handle, so later
    /// calls only suppress finalization. Non-owning wrappers never delete.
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
                    milpcPINVOKE.delete_vecUChar(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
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
    /// Both directions go through native calls that rethrow a recorded index error.
    /// </summary>
    public byte this[int index]
    {
        get { return getitem(index); }
        set { setitem(index, value); }
    }

    public int Capacity
    {
        get { return (int)capacity(); }
        // The int value is compared with the uint size as long, so negatives throw; e.g. with 4
        // bytes, 3 throws and 16 calls reserve(16).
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

    public void CopyTo(byte[] array)
    {
        CopyTo(0, array, 0, Count);
    }

    /// <summary>
    /// Also fills the ICollection&lt;byte&gt;.CopyTo role, copying all elements starting at
    /// arrayIndex.
    /// </summary>
    public void CopyTo(byte[] array, int arrayIndex)
    {
        CopyTo(0, array, arrayIndex, Count);
    }

    /// <summary>
    /// All checks run before copying, so a failure leaves array unchanged.
    /// </summary>
    public void CopyTo(int index, byte[] array, int arrayIndex, int count)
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
        // E.g. array.Length 8, arrayIndex 6, count 3 gives 9 > 8 and throws.
        if (index + count > Count || arrayIndex + count > array.Length)
        {
            throw new ArgumentException("Number of elements to copy is too large.");
        }
        for (int i = 0; i < count; i++)
        {
            // One native call per byte.
            array.SetValue(getitemcopy(index + i), arrayIndex + i);
        }
    }

    /// <summary>
    /// foreach binds to this concretely typed method instead of the interface ones.
    /// </summary>
    public vecUCharEnumerator GetEnumerator()
    {
        return new vecUCharEnumerator(this);
    }

    public void Clear()
    {
        milpcPINVOKE.vecUChar_Clear(swigCPtr);
    }

    /// <summary>
    /// The byte is passed by value and no pending-exception check follows.
    /// </summary>
    public void Add(byte x)
    {
        milpcPINVOKE.vecUChar_Add(swigCPtr, x);
    }

    private uint size()
    {
        uint result = milpcPINVOKE.vecUChar_size(swigCPtr);
        return result;
    }

    private uint capacity()
    {
        uint result = milpcPINVOKE.vecUChar_capacity(swigCPtr);
        return result;
    }

    private void reserve(uint n)
    {
        milpcPINVOKE.vecUChar_reserve(swigCPtr, n);
    }

    /// <summary>
    /// For bytes this returns the same value as getitem; both read through separate native entry
    /// points.
    /// </summary>
    private byte getitemcopy(int index)
    {
        byte result = milpcPINVOKE.vecUChar_getitemcopy(swigCPtr, index);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    private byte getitem(int index)
    {
        byte result = milpcPINVOKE.vecUChar_getitem(swigCPtr, index);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    private void setitem(int index, byte val)
    {
        milpcPINVOKE.vecUChar_setitem(swigCPtr, index, val);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void AddRange(vecUChar values)
    {
        milpcPINVOKE.vecUChar_AddRange(swigCPtr, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public vecUChar GetRange(int index, int count)
    {
        IntPtr cPtr = milpcPINVOKE.vecUChar_GetRange(swigCPtr, index, count);
        // A zero pointer yields null; otherwise the returned wrapper owns the new vector.
        vecUChar result = cPtr == IntPtr.Zero ? null : new vecUChar(cPtr, true);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    public void Insert(int index, byte x)
    {
        milpcPINVOKE.vecUChar_Insert(swigCPtr, index, x);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void InsertRange(int index, vecUChar values)
    {
        milpcPINVOKE.vecUChar_InsertRange(swigCPtr, index, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void RemoveAt(int index)
    {
        milpcPINVOKE.vecUChar_RemoveAt(swigCPtr, index);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void RemoveRange(int index, int count)
    {
        milpcPINVOKE.vecUChar_RemoveRange(swigCPtr, index, count);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Static: builds an owned vector holding count copies of value; a zero pointer yields null.
    /// </summary>
    public static vecUChar Repeat(byte value, int count)
    {
        IntPtr cPtr = milpcPINVOKE.vecUChar_Repeat(value, count);
        vecUChar result = cPtr == IntPtr.Zero ? null : new vecUChar(cPtr, true);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
        return result;
    }

    public void Reverse()
    {
        // No pending-exception check follows, unlike the ranged overload.
        milpcPINVOKE.vecUChar_Reverse__SWIG_0(swigCPtr);
    }

    public void Reverse(int index, int count)
    {
        milpcPINVOKE.vecUChar_Reverse__SWIG_1(swigCPtr, index, count);
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    public void SetRange(int index, vecUChar values)
    {
        milpcPINVOKE.vecUChar_SetRange(swigCPtr, index, getCPtr(values));
        if (milpcPINVOKE.SWIGPendingException.Pending)
        {
            throw milpcPINVOKE.SWIGPendingException.Retrieve();
        }
    }

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove return the native result directly with no
    /// pending-exception check.
    /// </summary>
    public bool Contains(byte value)
    {
        bool result = milpcPINVOKE.vecUChar_Contains(swigCPtr, value);
        return result;
    }

    public int IndexOf(byte value)
    {
        int result = milpcPINVOKE.vecUChar_IndexOf(swigCPtr, value);
        return result;
    }

    public int LastIndexOf(byte value)
    {
        int result = milpcPINVOKE.vecUChar_LastIndexOf(swigCPtr, value);
        return result;
    }

    /// <summary>
    /// Returns the native result, satisfying ICollection&lt;byte&gt;.Remove.
    /// </summary>
    public bool Remove(byte value)
    {
        bool result = milpcPINVOKE.vecUChar_Remove(swigCPtr, value);
        return result;
    }

    /// <summary>
    /// Walks the vector through its indexer, checking a Count snapshot to detect resizing.
    /// </summary>
    public sealed class vecUCharEnumerator : IEnumerator, IDisposable, IEnumerator<byte>
    {
        private vecUChar collectionRef;
        private int currentIndex;
        /// <summary>
        /// Holds the current byte boxed, so null can mark that no element is current.
        /// </summary>
        private object currentObject;
        /// <summary>
        /// Count at construction; Reset compares against it but never refreshes it.
        /// </summary>
        private int currentSize;

        public vecUCharEnumerator(vecUChar collection)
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

        public byte Current
        {
            get
            {
                // Checks run in order: not started, past the end, then no current value.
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
                return (byte)currentObject;
            }
        }

        public bool MoveNext()
        {
            int size = collectionRef.Count;
            // Fails at the end or when Count differs from the snapshot; e.g. snapshot 5 and a
            // RemoveAt making Count 4 returns false. Indexer writes keep Count and do not stop it.
            bool moveOkay = currentIndex + 1 < size && size == currentSize;
            if (moveOkay)
            {
                currentIndex++;
                // The byte is boxed into currentObject and unboxed by Current.
                currentObject = collectionRef[currentIndex];
            }
            else
            {
                currentObject = null;
            }
            return moveOkay;
        }

        /// <summary>
        /// Rewinds, then throws if Count changed; the stale snapshot keeps a resized vector from
        /// being walked again.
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
        /// Only resets position; no native resource is held and the vector stays open.
        /// </summary>
        public void Dispose()
        {
            currentIndex = -1;
            currentObject = null;
        }
    }
}
