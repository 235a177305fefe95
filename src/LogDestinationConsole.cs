/*
 * Wraps a native console log destination whose log override calls straight into native code rather
 * than through a managed delegate. castFromBaseClass converts a LogDestination wrapper into a
 * console wrapper through a native cast. Dispose deletes the object through the console's own
 * native entry, then hands on to LogDestination.Dispose.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class LogDestinationConsole : LogDestination {
  private HandleRef swigCPtr;

  public LogDestinationConsole(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.LogDestinationConsole_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LogDestinationConsole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native pointer to the caller: ownership is dropped before Dispose, so the object is
  /// only detached, not deleted; a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(LogDestinationConsole obj) {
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
          corePINVOKE.delete_LogDestinationConsole(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public LogDestinationConsole() : this(corePINVOKE.new_LogDestinationConsole(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void log(LogEvent logEvent) {
    corePINVOKE.LogDestinationConsole_log(swigCPtr, LogEvent.getCPtr(logEvent));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public static LogDestinationConsole castFromBaseClass(LogDestination baseClass) {
    IntPtr cPtr = corePINVOKE.LogDestinationConsole_castFromBaseClass(LogDestination.getCPtr(baseClass));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the cast gives null; otherwise the new wrapper owns the pointer, and
    // addRef is called only in that case.
    LogDestinationConsole ret = (cPtr == IntPtr.Zero) ? null : new LogDestinationConsole(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

}

}
