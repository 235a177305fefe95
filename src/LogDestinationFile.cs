/*
 * Wraps a native destination that is created from a file name and logs through its own native
 * entry. Its ownership, release, disposal and cast paths follow the same pattern as the console
 * destination, and no managed delegate is connected.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class LogDestinationFile : LogDestination {
  private HandleRef swigCPtr;

  public LogDestinationFile(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.LogDestinationFile_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LogDestinationFile obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LogDestinationFile obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_LogDestinationFile(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The this(...) call builds the wrapper first, so a native failure is thrown only after the
  /// pointer is already wrapped; a null fileName is passed as a zero handle.
  /// </summary>
  public LogDestinationFile(Str fileName) : this(corePINVOKE.new_LogDestinationFile(Str.getCPtr(fileName)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void log(LogEvent logEvent) {
    corePINVOKE.LogDestinationFile_log(swigCPtr, LogEvent.getCPtr(logEvent));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static LogDestinationFile castFromBaseClass(LogDestination baseClass) {
    IntPtr cPtr = corePINVOKE.LogDestinationFile_castFromBaseClass(LogDestination.getCPtr(baseClass));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native cast, such as when baseClass is null, returns null, and
    // addRef is skipped in that case.
    LogDestinationFile ret = (cPtr == IntPtr.Zero) ? null : new LogDestinationFile(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

}

}
