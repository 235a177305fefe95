/*
 * Wraps a native log manager. setLevel assigns a numeric level to a logger name, setDestination
 * installs a LogDestination, and each log method passes a logger name and a message to a separate
 * native entry for its severity, with an optional CodeLocation in some overloads. After every call
 * the code checks for an exception recorded by native code and rethrows it. Lifetime follows the
 * same ownership-flag pattern as LogDestination on top of RefCountedObject.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class LogManager : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, while this class keeps the original for its own native
  /// calls.
  /// </summary>
  public LogManager(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.LogManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LogManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LogManager obj) {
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
        // Clearing the shared flag first stops the base Dispose from deleting the same object
        // again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_LogManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void setLevel(Str loggerName, int logLevel) {
    // Logger names travel as handles, and a null Str becomes a zero handle.
    corePINVOKE.LogManager_setLevel(swigCPtr, Str.getCPtr(loggerName), logLevel);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDestination(LogDestination logDestination) {
    // Only the handle is passed; no managed reference to the destination is kept here, so any
    // delegate inside it depends on the destination wrapper itself staying alive.
    corePINVOKE.LogManager_setDestination(swigCPtr, LogDestination.getCPtr(logDestination));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logError(Str loggerName, Str errorMessage) {
    corePINVOKE.LogManager_logError__SWIG_0(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(errorMessage));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload differs from the two-argument one only in its native entry and in passing a
  /// location, and a null location becomes a zero handle.
  /// </summary>
  public void logError(Str loggerName, Str errorMessage, CodeLocation location) {
    corePINVOKE.LogManager_logError__SWIG_1(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(errorMessage), CodeLocation.getCPtr(location));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logWarning(Str loggerName, Str warningMessage) {
    corePINVOKE.LogManager_logWarning__SWIG_0(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(warningMessage));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logWarning(Str loggerName, Str warningMessage, CodeLocation location) {
    corePINVOKE.LogManager_logWarning__SWIG_1(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(warningMessage), CodeLocation.getCPtr(location));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logInfo(Str loggerName, Str infoMessage) {
    corePINVOKE.LogManager_logInfo__SWIG_0(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(infoMessage));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logInfo(Str loggerName, Str infoMessage, CodeLocation location) {
    corePINVOKE.LogManager_logInfo__SWIG_1(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(infoMessage), CodeLocation.getCPtr(location));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logDebug(Str loggerName, Str debugMessage) {
    corePINVOKE.LogManager_logDebug__SWIG_0(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(debugMessage));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logDebug(Str loggerName, Str debugMessage, CodeLocation location) {
    corePINVOKE.LogManager_logDebug__SWIG_1(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(debugMessage), CodeLocation.getCPtr(location));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logInfoForced(Str loggerName, Str infoMessage) {
    // This call has its own native entry and no overload that takes a location.
    corePINVOKE.LogManager_logInfoForced(swigCPtr, Str.getCPtr(loggerName), Str.getCPtr(infoMessage));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
