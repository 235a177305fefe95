/*
 * Base wrapper for native reference-counted objects, with calls to add a reference, release one,
 * read the count and set it to zero. It holds the finalizer and the public Dispose; derived
 * wrappers override Dispose(bool), delete through their own entry points and then chain here.
 * Derived wrappers share the protected swigCMemOwn flag, so once a derived Dispose clears it, the
 * delete here is skipped.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class RefCountedObject : IDisposable {
  /// <summary>
  /// Pointer upcast to this base type by derived constructors; it is private, so derived classes
  /// keep their own typed copy.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RefCountedObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RefCountedObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(RefCountedObject obj) {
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

  /// <summary>
  /// The finalizer passes false. Dispose(true) suppresses finalization, so a disposed object does
  /// not go through this path again.
  /// </summary>
  ~RefCountedObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Virtual, so the most derived override runs first; this method deletes only if the shared flag
  /// is still set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_RefCountedObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a standalone owned object with no derived type.
  /// </summary>
  public RefCountedObject() : this(corePINVOKE.new_RefCountedObject(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each reference-count call forwards to the native object and then rethrows any pending native
  /// exception.
  /// </summary>
  public void addRef() {
    corePINVOKE.RefCountedObject_addRef(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void release() {
    corePINVOKE.RefCountedObject_release(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public int refCount() {
    int ret = corePINVOKE.RefCountedObject_refCount(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRefCountZero() {
    corePINVOKE.RefCountedObject_setRefCountZero(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
