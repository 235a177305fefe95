/*
 * Wraps a native options object whose only setting here is the action taken when an assert fails,
 * stored natively as an int. The enum crosses the boundary by plain int casts in both directions,
 * so the native side receives 0 for NO_ACTION up to 3 for SHOW_INTERACTIVE_DIALOG. The object can
 * be constructed fresh or as a copy, and both are owned. It can also be wrapped without ownership,
 * as Instance.initializationOptions does, and Dispose deletes only owned objects.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {
public class InitializationOptions : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public InitializationOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InitializationOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(InitializationOptions obj) {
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

  ~InitializationOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A borrowed wrapper, one built with cMemoryOwn false, only clears its handle here and leaves
  /// the native object to its owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_InitializationOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The copy is a new native object owned by this wrapper; a null other passes a zero handle.
  /// </summary>
  public InitializationOptions(InitializationOptions other) : this(corePINVOKE.new_InitializationOptions__SWIG_0(InitializationOptions.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public enum FailedAssertAction {
    NO_ACTION,
    THROW_EXCEPTION,
    WRITE_CONSOLE_ABORT,
    SHOW_INTERACTIVE_DIALOG
  }

  public InitializationOptions.FailedAssertAction failedAssertAction() {
    int ret = corePINVOKE.InitializationOptions_failedAssertAction(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    // The cast performs no range check, so an int outside 0 to 3 comes back as an unnamed enum
    // value.
    return (InitializationOptions.FailedAssertAction)ret;
  }

  public void setFailedAssertAction(InitializationOptions.FailedAssertAction failedAction) {
    corePINVOKE.InitializationOptions_setFailedAssertAction(swigCPtr, (int)failedAction);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public InitializationOptions() : this(corePINVOKE.new_InitializationOptions__SWIG_1(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
