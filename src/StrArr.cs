/*
 * Wraps a natively stored, growable list of Str values behind .NET list-style members, and sends
 * every read and write through a corePINVOKE call on the handle in swigCPtr. Ownership of the
 * native list is tracked by swigCMemOwn: Dispose or the finalizer deletes the list only when this
 * wrapper owns it, and swigRelease hands the handle off without deleting it. The collection
 * constructors start from an empty native list and append each element through Add. Enumeration
 * goes through the nested StrArrEnumerator, which reads elements through the indexer and stops
 * once Count differs from the value it captured when it was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Ixrivex.SelvaVan {

public class StrArr : IDisposable, IEnumerable
    , IEnumerable<Str>
 {
  /// <summary>
  /// Native list pointer paired with this wrapper. Dispose resets it to a zero handle, after which
  /// getCPtr returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing this wrapper must delete the native list. Dispose clears it before
  /// deleting, so a second Dispose or the finalizer does not delete the list again.
  /// </summary>
  protected bool swigCMemOwn;
  public StrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so callers can pass null straight to native calls.
  /// </summary>
  public static HandleRef getCPtr(StrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. Ownership is cleared before Dispose, so Dispose only zeroes
  /// swigCPtr and leaves the native list alive for the returned handle. Throws if this wrapper
  /// never owned the list.
  /// </summary>
  public static HandleRef swigRelease(StrArr obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~StrArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting the same pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_StrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds an empty native list through this(), then appends each element. The foreach casts every
  /// element to Str, so a non-Str element throws InvalidCastException.
  /// </summary>
  public StrArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Str element in c) {
      this.Add(element);
    }
  }

  public StrArr(System.Collections.Generic.IEnumerable<Str> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Str element in c) {
      this.Add(element);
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
    /// The getter returns the wrapper from getitem, built with false as its second constructor
    /// argument. CopyTo and ToArray instead use getitemcopy, which passes true.
    /// </summary>
    public Str this[int index]  {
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
      // Rejects negative values and values below the current Count. The negative test runs first,
      // so the uint cast never sees a negative value. With Count 5, setting 3 throws and setting 8
      // calls reserve(8).
      set {
        if (value < 0 || (uint)value < size())
          throw new ArgumentOutOfRangeException("Capacity");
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

    public void CopyTo(Str[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Str[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Copies count elements, starting at index, into array from arrayIndex onward. Each element is
    /// a separate wrapper obtained from getitemcopy.
    /// </summary>
    public void CopyTo(int index, Str[] array, int arrayIndex, int count)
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
      // Checks the range on both sides. With Count 4, index 2 and count 3 give 5 > 4, so it throws
      // before anything is written.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// The array is sized from Count before copying, so an empty list yields an empty array.
    /// </summary>
    public Str[] ToArray() {
      Str[] array = new Str[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<Str> System.Collections.Generic.IEnumerable<Str>.GetEnumerator() {
      return new StrArrEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new StrArrEnumerator(this);
    }

    public StrArrEnumerator GetEnumerator() {
      return new StrArrEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class StrArrEnumerator : System.Collections.IEnumerator
        , System.Collections.Generic.IEnumerator<Str>
    {
      private StrArr collectionRef;
      private int currentIndex;
      /// <summary>
      /// Wrapper for the element at currentIndex. It is set to null whenever MoveNext fails and
      /// whenever Reset or Dispose runs.
      /// </summary>
      private object currentObject;
      private int currentSize;

      public StrArrEnumerator(StrArr collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Str Current {
        get {
          // Checks run in order: not started, past the end, then no current element. After
          // MoveNext returns false, currentObject is null, so Current throws.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Str)currentObject;
        }
      }

      // IEnumerator.Current
      object IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // Advancing needs both a next index and an unchanged size. If 3 elements were captured and
        // an Add makes Count 4, moveOkay is false and enumeration stops.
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
        // State is reset before the size check, so a size change still leaves the enumerator at
        // its start before throwing.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty native list owned by this wrapper. Each wrapper call here and below makes one
  /// native call, then checks corePINVOKE.SWIGPendingException, which rethrows any error recorded
  /// during that call.
  /// </summary>
  public StrArr() : this(corePINVOKE.new_StrArr__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other's native list into a new list owned by this wrapper. A null other passes a zero
  /// handle.
  /// </summary>
  public StrArr(StrArr other) : this(corePINVOKE.new_StrArr__SWIG_1(StrArr.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrArr(int capacity) : this(corePINVOKE.new_StrArr__SWIG_2(capacity), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    corePINVOKE.StrArr_Clear(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Str x) {
    corePINVOKE.StrArr_Add(swigCPtr, Str.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = corePINVOKE.StrArr_size(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = corePINVOKE.StrArr_capacity(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    corePINVOKE.StrArr_reserve(swigCPtr, n);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes true as the second Str constructor argument, whereas getitem passes false. CopyTo uses
  /// this path.
  /// </summary>
  private Str getitemcopy(int index) {
    Str ret = new Str(corePINVOKE.StrArr_getitemcopy(swigCPtr, index), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Str getitem(int index) {
    Str ret = new Str(corePINVOKE.StrArr_getitem(swigCPtr, index), false);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Str val) {
    corePINVOKE.StrArr_setitem(swigCPtr, index, Str.getCPtr(val));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StrArr values) {
    corePINVOKE.StrArr_AddRange(swigCPtr, StrArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Otherwise the returned wrapper owns
  /// the new list. Repeat follows the same rule.
  /// </summary>
  public StrArr GetRange(int index, int count) {
    IntPtr cPtr = corePINVOKE.StrArr_GetRange(swigCPtr, index, count);
    StrArr ret = (cPtr == IntPtr.Zero) ? null : new StrArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Str x) {
    corePINVOKE.StrArr_Insert(swigCPtr, index, Str.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StrArr values) {
    corePINVOKE.StrArr_InsertRange(swigCPtr, index, StrArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    corePINVOKE.StrArr_RemoveAt(swigCPtr, index);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    corePINVOKE.StrArr_RemoveRange(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static StrArr Repeat(Str value, int count) {
    IntPtr cPtr = corePINVOKE.StrArr_Repeat(Str.getCPtr(value), count);
    StrArr ret = (cPtr == IntPtr.Zero) ? null : new StrArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    corePINVOKE.StrArr_Reverse__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    corePINVOKE.StrArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StrArr values) {
    corePINVOKE.StrArr_SetRange(swigCPtr, index, StrArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

}
}
