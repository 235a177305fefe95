/*
 * Presents a native, growable array of Mat4d as a .NET collection with indexing, ranges,
 * insertion, removal, reversal and enumeration. Each operation is a corePINVOKE call followed by a
 * check for a pending native exception. Reads come in two kinds: the indexer and the enumerator
 * return non-owning Mat4d wrappers, while CopyTo and ToArray return owning copies. The nested
 * enumerator records Count when created and refuses to advance once the count differs.
 */
namespace Ixrivex.SelvaVan {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;






public class Mat4dArr : IDisposable, IEnumerable
    , global::System.Collections.Generic.IEnumerable<Mat4d>
 {
  /// <summary>
  /// Handle to the native array; zeroed by Dispose so later calls see it as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native array; GetRange and Repeat results are created
  /// owning.
  /// </summary>
  protected bool swigCMemOwn;

  public Mat4dArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Mat4dArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-off as Mat4d.swigRelease: the flag is cleared before Dispose so the native
  /// array survives and its handle is returned.
  /// </summary>
  public static HandleRef swigRelease(Mat4dArr obj) {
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

  ~Mat4dArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, and the handle is zeroed after the delete, so repeated or concurrent disposal deletes
  /// the array at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Mat4dArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

   /// <summary>
   /// Starts from an empty native array through the parameterless constructor and adds items one at
   /// a time. Because foreach casts each item to Mat4d, a non-Mat4d element throws
   /// InvalidCastException part way through.
   /// </summary>
   public Mat4dArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Mat4d elem in c) {
      this.Add(elem);
    }
  }

   /// <summary>
   /// Same one-by-one copy as the non-generic overload, without the cast risk.
   /// </summary>
   public Mat4dArr(System.Collections.Generic.IEnumerable<Mat4d> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (Mat4d elem in c) {
      this.Add(elem);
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
   /// The getter returns a wrapper that does not own its native memory, so disposing it frees
   /// nothing. The setter passes the value's handle to setitem.
   /// </summary>
   public Mat4d this[int index]  {
     get {
       return getitem(index);
     }
     set {
       setitem(index, value);
     }
   }

   /// <summary>
   /// The negative check runs before the cast, so -1 is rejected rather than becoming 4294967295
   /// through (uint). A value below the current size is also rejected; for example, Count 5 with
   /// Capacity = 3 throws.
   /// </summary>
   public int Capacity {
     get {
       return (int)capacity();
     }
     set {
       if (value < 0 || (uint)value < size())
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

   public void CopyTo(Mat4d[] array)
   {
     CopyTo(0, array, 0, this.Count);
   }

   public void CopyTo(Mat4d[] array, int arrayIndex)
   {
     CopyTo(0, array, arrayIndex, this.Count);
   }

   /// <summary>
   /// Validates everything before copying anything. With Count 5, CopyTo(2, array, 0, 4) throws
   /// because 2 + 4 exceeds 5. Each slot receives an owning copy from getitemcopy, which the caller
   /// must dispose.
   /// </summary>
   public void CopyTo(int index, Mat4d[] array, int arrayIndex, int count)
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

   /// <summary>
   /// Sizes the array from Count at call time and fills it with owning copies.
   /// </summary>
   public Mat4d[] ToArray() {
     Mat4d[] array = new Mat4d[this.Count];
     this.CopyTo(array);
     return array;
   }

   /// <summary>
   /// All three GetEnumerator forms return the same nested enumerator; the public typed one lets
   /// foreach bind to it directly.
   /// </summary>
   global::System.Collections.Generic.IEnumerator<Mat4d> global::System.Collections.Generic.IEnumerable<Mat4d>.GetEnumerator() {
     return new Mat4dArrEnumerator(this);
   }

   System.Collections.IEnumerator IEnumerable.GetEnumerator() {
     return new Mat4dArrEnumerator(this);
   }

   public Mat4dArrEnumerator GetEnumerator() {
     return new Mat4dArrEnumerator(this);
   }

  public void Clear() {
    corePINVOKE.Mat4dArr_Clear(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(Mat4d x) {
    corePINVOKE.Mat4dArr_Add(swigCPtr, Mat4d.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native size and capacity are unsigned; Count and Capacity cast them to int.
  /// </summary>
  private uint size() {
    uint ret = corePINVOKE.Mat4dArr_size(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = corePINVOKE.Mat4dArr_capacity(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    corePINVOKE.Mat4dArr_reserve(swigCPtr, n);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Mat4dArr() : this(corePINVOKE.new_Mat4dArr__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Mat4dArr(Mat4dArr other) : this(corePINVOKE.new_Mat4dArr__SWIG_1(Mat4dArr.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Mat4dArr(int capacity) : this(corePINVOKE.new_Mat4dArr__SWIG_2(capacity), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native result as owning, so the returned Mat4d is the caller's to dispose.
  /// </summary>
  private Mat4d getitemcopy(int index) {
    Mat4d ret = new Mat4d(corePINVOKE.Mat4dArr_getitemcopy(swigCPtr, index), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result as non-owning, so its Dispose only clears the handle.
  /// </summary>
  private Mat4d getitem(int index) {
    Mat4d ret = new Mat4d(corePINVOKE.Mat4dArr_getitem(swigCPtr, index), false);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, Mat4d val) {
    corePINVOKE.Mat4dArr_setitem(swigCPtr, index, Mat4d.getCPtr(val));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(Mat4dArr values) {
    corePINVOKE.Mat4dArr_AddRange(swigCPtr, Mat4dArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer yields null instead of a wrapper; otherwise the new array belongs to the
  /// caller.
  /// </summary>
  public Mat4dArr GetRange(int index, int count) {
    IntPtr cPtr = corePINVOKE.Mat4dArr_GetRange(swigCPtr, index, count);
    Mat4dArr ret = (cPtr == IntPtr.Zero) ? null : new Mat4dArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, Mat4d x) {
    corePINVOKE.Mat4dArr_Insert(swigCPtr, index, Mat4d.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, Mat4dArr values) {
    corePINVOKE.Mat4dArr_InsertRange(swigCPtr, index, Mat4dArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    corePINVOKE.Mat4dArr_RemoveAt(swigCPtr, index);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    corePINVOKE.Mat4dArr_RemoveRange(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same null-or-owning rule as GetRange.
  /// </summary>
  public static Mat4dArr Repeat(Mat4d value, int count) {
    IntPtr cPtr = corePINVOKE.Mat4dArr_Repeat(Mat4d.getCPtr(value), count);
    Mat4dArr ret = (cPtr == IntPtr.Zero) ? null : new Mat4dArr(cPtr, true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    corePINVOKE.Mat4dArr_Reverse__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    corePINVOKE.Mat4dArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, Mat4dArr values) {
    corePINVOKE.Mat4dArr_SetRange(swigCPtr, index, Mat4dArr.getCPtr(values));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }




  /// <summary>
  /// Tracks its position by index and compares only counts. A setitem that leaves the count
  /// unchanged therefore does not end enumeration.
  /// </summary>
  public sealed class Mat4dArrEnumerator : IEnumerator
, global::System.Collections.Generic.IEnumerator<Mat4d>
  {
    private Mat4dArr collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count captured at construction; any later difference makes MoveNext return false and Reset
    /// throw.
    /// </summary>
    private int currentSize;

    public Mat4dArrEnumerator(Mat4dArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }
   
     /// <summary>
     /// Checks run in order: not started, past the recorded end, then a null current object. After
     /// a MoveNext that returns false, currentObject is null and currentIndex is not advanced. For
     /// a three-item array, the fourth MoveNext leaves index 2, and Current then reports
     /// "Collection modified."
     /// </summary>
     public Mat4d Current {
       get {
         if (currentIndex == -1)
           throw new InvalidOperationException("Enumeration not started.");
         if (currentIndex > currentSize - 1)
           throw new InvalidOperationException("Enumeration finished.");
         if (currentObject == null)
           throw new InvalidOperationException("Collection modified.");
         return (Mat4d)currentObject;
       }
     }

     // Type-unsafe IEnumerator.Current
     object IEnumerator.Current {
       get {
         return Current;
       }
     }

    /// <summary>
    /// Re-reads Count on every step. Each accepted step fetches the element through the indexer, so
    /// Current is a non-owning wrapper.
    /// </summary>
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

    /// <summary>
    /// Rewinds before checking the count, so the position is reset even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Only rewinds; it holds no native memory and leaves the collection undisposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }



}

}
