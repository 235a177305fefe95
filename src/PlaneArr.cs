/*
 * Wraps a native growable list of Plane values behind the .NET list and enumerable interfaces. The
 * wrapper holds a handle to the native list and a flag saying whether it owns that list; only an
 * owning wrapper deletes the list, at most once, on Dispose or finalization. Every operation
 * forwards to a native call and then rethrows any exception the native side left pending. Elements
 * read through the indexer or the enumerator are non-owning wrappers, while CopyTo and ToArray
 * produce owning copies.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class PlaneArr : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<Plane>
 {
  /// <summary>
  /// Native list pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the
  /// length of each native call, and the field is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; swigRelease and Dispose both clear it, so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer as is; cMemoryOwn decides whether disposal deletes it.
  /// </summary>
  public PlaneArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls; a null wrapper becomes a zero handle instead of
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(PlaneArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose runs, so Dispose only zeroes
  /// this wrapper's handle and the returned handle still points at a live list. Throws if this
  /// wrapper does not own the list; a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(PlaneArr obj) {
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

  ~PlaneArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that concurrent calls, including the finalizer, delete at most once. A zero handle
  /// means the wrapper is already disposed, and the call does nothing; a non-owning wrapper only
  /// forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_PlaneArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Starts from an empty native list through the parameterless constructor, then appends each
    /// item in order. Every element of the non-generic sequence must cast to Plane, or the loop
    /// throws InvalidCastException partway through.
    /// </summary>
    public PlaneArr(System.Collections.IEnumerable c)
      : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Plane element in c) {
        Add(element);
      }
    }

    public PlaneArr(System.Collections.Generic.IEnumerable<Plane> c)
      : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Plane element in c) {
        Add(element);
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
    /// Getting returns a non-owning wrapper from getitem, so disposing that wrapper never deletes
    /// the native element. Setting passes the value's handle to setitem.
    /// </summary>
    public Plane this[int index]  {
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
        // Rejects negative values and any capacity below the current element count. With 5
        // elements, setting 3 throws, while setting 8 reserves room for 8.
        if (value < 0 || (uint)value < size())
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

    public void CopyTo(Plane[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Plane[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// Every argument is checked before anything is copied, so a failing call leaves the array
    /// untouched. With Count 4, index 1 and count 3 copy elements 1 to 3 into array[arrayIndex]
    /// onward; index 2 and count 3 throw, because 2+3 &gt; 4.
    /// </summary>
    public void CopyTo(int index, Plane[] array, int arrayIndex, int count)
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
      // getitemcopy returns owning wrappers, so each array entry is deleted by its own disposal
      // rather than by this list.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    /// <summary>
    /// Sized to Count at the time of the call; an empty list gives an empty array.
    /// </summary>
    public Plane[] ToArray() {
      Plane[] array = new Plane[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<Plane> System.Collections.Generic.IEnumerable<Plane>.GetEnumerator() {
      return new PlaneArrEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new PlaneArrEnumerator(this);
    }

    /// <summary>
    /// This public overload returns the concrete enumerator type, so foreach over a PlaneArr binds
    /// to it directly.
    /// </summary>
    public PlaneArrEnumerator GetEnumerator() {
      return new PlaneArrEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class PlaneArrEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<Plane>
    {
      private PlaneArr collectionRef;
      private int currentIndex;
      /// <summary>
      /// Element from the last successful MoveNext; null before the first move and after any failed
      /// move.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Element count captured at construction. MoveNext and Reset compare the live count against
      /// it to detect size changes.
      /// </summary>
      private int currentSize;

      public PlaneArrEnumerator(PlaneArr collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Plane Current {
        // Example: with three elements, one MoveNext reaches index 0, and then an element is
        // removed. The next MoveNext sees count 2 instead of 3, returns false and clears
        // currentObject, so Current then throws "Collection modified."
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (Plane)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is in range and the live count still equals the
      /// captured one. A change in size ends enumeration, but replacing an element in place is not
      /// detected.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each yielded Plane is a non-owning wrapper.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// Rewinds before checking the count, so the enumerator is rewound even when the modification
      /// exception is thrown.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }

  /// <summary>
  /// Creates an empty native list owned by this wrapper. The pending-exception check after the
  /// native constructor turns a native failure into a managed exception.
  /// </summary>
  public PlaneArr() : this(corePINVOKE.new_PlaneArr__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new list from other, and this wrapper owns it; a null other is passed
  /// as a zero handle.
  /// </summary>
  public PlaneArr(PlaneArr other) : this(corePINVOKE.new_PlaneArr__SWIG_1(PlaneArr.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// capacity goes straight to the native constructor with no range check here.
  /// </summary>
  public PlaneArr(int capacity) : this(corePINVOKE.new_PlaneArr__SWIG_2(capacity), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    corePINVOKE.PlaneArr_Clear(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Plane x) {
    // A null x is passed as a zero handle.
    corePINVOKE.PlaneArr_Add(swigCPtr, Plane.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = corePINVOKE.PlaneArr_size(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = corePINVOKE.PlaneArr_capacity(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    corePINVOKE.PlaneArr_reserve(swigCPtr, n);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owned result: disposing the returned Plane deletes this copy only.
  /// </summary>
  private Plane getitemcopy(int index) {
    Plane ret = new Plane(corePINVOKE.PlaneArr_getitemcopy(swigCPtr, index), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Not owned: the returned Plane never deletes the native element it wraps.
  /// </summary>
  private Plane getitem(int index) {
    Plane ret = new Plane(corePINVOKE.PlaneArr_getitem(swigCPtr, index), false);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Plane val) {
    corePINVOKE.PlaneArr_setitem(swigCPtr, index, Plane.getCPtr(val));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(PlaneArr values) {
    corePINVOKE.PlaneArr_AddRange(swigCPtr, PlaneArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned list, or null when the native call yields a zero pointer; the pending
  /// exception is checked after wrapping.
  /// </summary>
  public PlaneArr GetRange(int index, int count) {
    IntPtr cPtr = corePINVOKE.PlaneArr_GetRange(swigCPtr, index, count);
    PlaneArr ret = (cPtr == IntPtr.Zero) ? null : new PlaneArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Plane x) {
    corePINVOKE.PlaneArr_Insert(swigCPtr, index, Plane.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, PlaneArr values) {
    corePINVOKE.PlaneArr_InsertRange(swigCPtr, index, PlaneArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    corePINVOKE.PlaneArr_RemoveAt(swigCPtr, index);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    corePINVOKE.PlaneArr_RemoveRange(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static: builds a new owned list of count repetitions of value, or null on a zero pointer.
  /// </summary>
  public static PlaneArr Repeat(Plane value, int count) {
    IntPtr cPtr = corePINVOKE.PlaneArr_Repeat(Plane.getCPtr(value), count);
    PlaneArr ret = (cPtr == IntPtr.Zero) ? null : new PlaneArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    corePINVOKE.PlaneArr_Reverse__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    corePINVOKE.PlaneArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, PlaneArr values) {
    corePINVOKE.PlaneArr_SetRange(swigCPtr, index, PlaneArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
