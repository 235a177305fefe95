/*
 * Wraps a native bounding box behind a managed handle, and every operation goes through
 * corePINVOKE, after which any error the native side left pending is rethrown as a managed
 * exception. A box is built either by adopting an existing pointer or by asking the native side
 * for a new box, which the wrapper then owns. Dispose or the finalizer deletes the native box only
 * while ownership is held. reset, add and transform act directly on the native box, and the
 * corner, center and extent properties each return a freshly wrapped Vec3d.
 */
namespace Ixrivex.SelvaVan {
using System;
using System.Runtime.InteropServices;

public class BoundingBox : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing deletes the native box; both swigRelease and Dispose clear it so the
  /// deletion can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public BoundingBox(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable while a native call that received the pointer is
    // still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(BoundingBox obj) {
    // A null wrapper maps to a zero handle, so callers can pass an absent box to native calls
    // without a separate null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(BoundingBox obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle and the native box
      // stays alive for whoever receives ptr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~BoundingBox() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native box is already released here, so running the finalizer again is unnecessary.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // After deletion the handle is zeroed, so a second Dispose finds IntPtr.Zero and does nothing;
    // the lock keeps two concurrent calls from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_BoundingBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

//<generated_code>

  public override string ToString()
  {
    // An invalid box prints "Invalid" without reading its corners; otherwise each of the six
    // coordinate reads fetches a new Vec3d from native code.
    if (!IsValid)
    {
      return "Invalid";
    }
    else
    {
      return "Min: x=" + Minimum.X + ", y=" + Minimum.Y + ", z=" + Minimum.Z + " Max: x=" + Maximum.X + ", y=" + Maximum.Y + ", z=" + Maximum.Z; 
    }
  }

  public BoundingBox()
      : this(corePINVOKE.new_BoundingBox__SWIG_0(), true) {
    // Native errors are recorded instead of crossing the boundary, so each call checks the pending
    // flag right after returning and rethrows here.
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundingBox(Vec3d min, Vec3d max)
      : this(corePINVOKE.new_BoundingBox__SWIG_1(Vec3d.getCPtr(min), Vec3d.getCPtr(max)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public BoundingBox(BoundingBox other)
      : this(corePINVOKE.new_BoundingBox__SWIG_2(BoundingBox.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    corePINVOKE.BoundingBox_reset(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(Vec3d vertex) {
    corePINVOKE.BoundingBox_add__SWIG_0(swigCPtr, Vec3d.getCPtr(vertex));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(BoundingBox bb) {
    corePINVOKE.BoundingBox_add__SWIG_1(swigCPtr, BoundingBox.getCPtr(bb));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void transform(Mat4d matrix) {
    corePINVOKE.BoundingBox_transform(swigCPtr, Mat4d.getCPtr(matrix));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsValid {
    get {
      bool ret = corePINVOKE.BoundingBox_IsValid_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Minimum {
    get {
      IntPtr cPtr = corePINVOKE.BoundingBox_Minimum_get(swigCPtr);
      // The wrapper takes ownership of the returned pointer, so each read yields a separate Vec3d
      // that frees its own native copy when disposed; a zero pointer becomes null.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Maximum {
    get {
      IntPtr cPtr = corePINVOKE.BoundingBox_Maximum_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Center {
    get {
      IntPtr cPtr = corePINVOKE.BoundingBox_Center_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d Extent {
    get {
      IntPtr cPtr = corePINVOKE.BoundingBox_Extent_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double Radius {
    get {
      // Radius comes back as a plain double, so unlike the vector properties no wrapper is
      // created.
      double ret = corePINVOKE.BoundingBox_Radius_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

//</generated_code>

}

}
