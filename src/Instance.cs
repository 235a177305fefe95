/*
 * Wraps a reference-counted native instance that exposes a license string, a version number and
 * version text, and its initialization options. Results come back under different ownership.
 * licenseString and VersionString return owned Str wrappers. initializationOptions returns a
 * non-owning InitializationOptions, so disposing that wrapper leaves the native options in place.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {
public class Instance : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and this class keeps the original for
  /// delete_Instance and its accessors.
  /// </summary>
  public Instance(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Instance obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Str licenseString() {
    Str ret = new Str(corePINVOKE.Instance_licenseString(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public InitializationOptions initializationOptions() {
    // Passing false means this wrapper's Dispose never calls delete_InitializationOptions.
    InitializationOptions ret = new InitializationOptions(corePINVOKE.Instance_initializationOptions(swigCPtr), false);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Version {
    get {
      uint ret = corePINVOKE.Instance_Version_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str VersionString {
    get {
      IntPtr cPtr = corePINVOKE.Instance_VersionString_get(swigCPtr);
      // A zero pointer yields null instead of a Str wrapper.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
