/*
 * Wraps one native 3-vector of doubles and reads each coordinate through corePINVOKE, throwing any
 * error that native code left pending. The parameterless and three-coordinate constructors create
 * a new native vector and own it. The IntPtr constructor borrows or owns one as the caller says.
 * Dispose and the finalizer share one path, which deletes the native vector only when this wrapper
 * owns it.
 */
namespace Ixrivex.SelvaVan {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native 3-vector of doubles. X, Y and Z read the native object on every access.
/// </summary>
public class Vec3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Vec3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null.
  /// </summary>
  public static HandleRef getCPtr(Vec3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vec3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The owning flag is cleared before the delete and the handle is zeroed after it, so a second
  /// Dispose or a later finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Vec3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Makes three separate native calls, so a native error raised by any one of them throws out of
  /// ToString.
  /// </summary>
  public override string ToString()
  {
    return "x=" + X + ", y=" + Y + ", z=" + Z;
  }

  public Vec3d()
      : this(corePINVOKE.new_Vec3d__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Vec3d(double x, double y, double z)
      : this(corePINVOKE.new_Vec3d__SWIG_1(x, y, z), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public double X {
    get {
      double ret = corePINVOKE.Vec3d_X_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Y {
    get {
      double ret = corePINVOKE.Vec3d_Y_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Z {
    get {
      double ret = corePINVOKE.Vec3d_Z_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
