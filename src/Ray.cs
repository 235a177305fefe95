/*
 * Wraps a native ray holding an origin and a direction as Vec3d values, plus a point-and-line size
 * in pixels. Ownership follows the same flag-and-handle pattern as the other standalone wrappers:
 * an owning wrapper deletes the native ray once, on Dispose or finalization. Origin and Direction
 * getters return new owned Vec3d wrappers, and the setters pass the given vector's handle to the
 * native side.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Ray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Ray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Ray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Ray obj) {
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

  ~Ray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and idempotent: a zero handle means the ray is already disposed, and a non-owning
  /// wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Ray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    // Each property read creates a fresh owned Vec3d, so one ToString call makes two native reads
    // and two wrappers.
    return "origin="+Origin.ToString()+", direction="+Direction.ToString();
  }

  public Ray() : this(corePINVOKE.new_Ray__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new native ray owned by this wrapper; a null other is passed as a zero
  /// handle.
  /// </summary>
  public Ray(Ray other) : this(corePINVOKE.new_Ray__SWIG_1(Ray.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public double pointAndLineSizeInPixels() {
    double ret = corePINVOKE.Ray_pointAndLineSizeInPixels(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointAndLineSizeInPixels(double sizeInPixels) {
    corePINVOKE.Ray_setPointAndLineSizeInPixels(swigCPtr, sizeInPixels);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d Origin { 
    set {
      // A null value is passed as a zero handle.
      corePINVOKE.Ray_Origin_set(swigCPtr, Vec3d.getCPtr(value));
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = corePINVOKE.Ray_Origin_get(swigCPtr);
      // Owned result, or null on a zero pointer; the null check runs before the pending-exception
      // check.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Direction { 
    set {
      corePINVOKE.Ray_Direction_set(swigCPtr, Vec3d.getCPtr(value));
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = corePINVOKE.Ray_Direction_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
