/*
 * Wraps a native log event whose Source, Level, Message and Location are each read by a separate
 * native call. Unlike the destination and manager wrappers it has no base class and holds its own
 * ownership flag, with a finalizer as a backstop. Dispose(true) suppresses the finalizer, and on
 * either path the native event is deleted only when it is owned.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class LogEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Events passed in from a destination delegate arrive with cMemoryOwn false, so neither Dispose
  /// nor the finalizer deletes them.
  /// </summary>
  public LogEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LogEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LogEvent obj) {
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

  ~LogEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock together with the zero-handle check means that repeated or concurrent disposal
  /// deletes the native event at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_LogEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Str Source {
    get {
      IntPtr cPtr = corePINVOKE.LogEvent_Source_get(swigCPtr);
      // Each read makes a new owning Str wrapper, or returns null when native code gives a zero
      // pointer.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int Level {
    get {
      int ret = corePINVOKE.LogEvent_Level_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Message {
    get {
      IntPtr cPtr = corePINVOKE.LogEvent_Message_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public CodeLocation Location {
    get {
      IntPtr cPtr = corePINVOKE.LogEvent_Location_get(swigCPtr);
      CodeLocation ret = (cPtr == IntPtr.Zero) ? null : new CodeLocation(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
