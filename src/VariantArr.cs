/*
 * Holds one native array of Variant through a HandleRef and calls a corePINVOKE entry point for
 * each operation, throwing any error that native code left pending after the call. The public
 * constructor creates a new native array and owns it. The IntPtr constructor wraps an existing
 * array with whatever ownership the caller passes.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {

/// <summary>
/// List-like wrapper over a native array of Variant in which every member forwards to the native side.
/// </summary>
public class VariantArr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Only an owning wrapper deletes the native array, and Dispose clears this flag first so the
  /// delete runs once.
  /// </summary>
  protected bool swigCMemOwn;
  public VariantArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, and that zero handle is what native code then receives.
  /// </summary>
  public static HandleRef getCPtr(VariantArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VariantArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_VariantArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// The getter wraps the element without taking ownership, so the returned Variant points into
    /// this collection's storage.
    /// </summary>
    public Variant this[int index]  {
      get {
        return getitem(index);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

  public VariantArr() : this(corePINVOKE.new_VariantArr(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the Variant's handle crosses the boundary, so a null Variant arrives as a zero handle.
  /// </summary>
  public void Add(Variant x) {
    corePINVOKE.VariantArr_Add(swigCPtr, Variant.getCPtr(x));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = corePINVOKE.VariantArr_size(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private Variant getitem(int index) {
    Variant ret = new Variant(corePINVOKE.VariantArr_getitem(swigCPtr, index), false);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
