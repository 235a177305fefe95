/*
 * Wraps a native variant value that holds one of several kinds of data, keeping a pointer handle
 * plus a flag that records whether this wrapper owns the native memory. Each constructor builds
 * the native object through corePINVOKE and takes ownership. Each getter reads through the same
 * pointer and then rethrows any exception the native side queued. Dispose and the finalizer delete
 * the native object only while it is owned. swigRelease hands ownership to the caller instead.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Variant : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each native call; it is reset
  /// to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native object; when false, disposal only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  public Variant(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer; ownership is not
  /// changed.
  /// </summary>
  public static HandleRef getCPtr(Variant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so Dispose zeroes the handle without deleting, and
  /// the caller becomes responsible for the returned pointer. Throws if this wrapper never owned
  /// it; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Variant obj) {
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

  ~Variant() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeat calls, including the finalizer after an explicit Dispose,
  /// do nothing, because the handle is zeroed at the end of the first call.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete so the object is never deleted twice through this
          // wrapper.
          swigCMemOwn = false;
          corePINVOKE.delete_Variant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The base constructor stores the pointer as owned before the pending-exception check runs, so a
  /// throw here still leaves a wrapper that the finalizer will dispose.
  /// </summary>
  public Variant() : this(corePINVOKE.new_Variant__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from other on the native side; a null other passes a zero handle.
  /// </summary>
  public Variant(Variant other) : this(corePINVOKE.new_Variant__SWIG_1(Variant.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(int val) : this(corePINVOKE.new_Variant__SWIG_2(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(uint val) : this(corePINVOKE.new_Variant__SWIG_3(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(double val) : this(corePINVOKE.new_Variant__SWIG_4(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(float val) : this(corePINVOKE.new_Variant__SWIG_5(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(bool val) : this(corePINVOKE.new_Variant__SWIG_6(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(Vec3d val) : this(corePINVOKE.new_Variant__SWIG_7(Vec3d.getCPtr(val)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(Color3f val) : this(corePINVOKE.new_Variant__SWIG_8(Color3f.getCPtr(val)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(Str val) : this(corePINVOKE.new_Variant__SWIG_9(Str.getCPtr(val)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(string val) : this(corePINVOKE.new_Variant__SWIG_10(val), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(VariantArr arr) : this(corePINVOKE.new_Variant__SWIG_11(VariantArr.getCPtr(arr)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is read first; if an exception is pending it is thrown and the value is
  /// discarded.
  /// </summary>
  public int getInt() {
    int ret = corePINVOKE.Variant_getInt(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getUInt() {
    uint ret = corePINVOKE.Variant_getUInt(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getDouble() {
    double ret = corePINVOKE.Variant_getDouble(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float getFloat() {
    float ret = corePINVOKE.Variant_getFloat(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getBool() {
    bool ret = corePINVOKE.Variant_getBool(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d getVec3d() {
    // The returned Vec3d owns its native object, so the caller should dispose it; the same holds
    // for the other object-returning getters.
    Vec3d ret = new Vec3d(corePINVOKE.Variant_getVec3d(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Color3f getColor3f() {
    Color3f ret = new Color3f(corePINVOKE.Variant_getColor3f(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str getString() {
    Str ret = new Str(corePINVOKE.Variant_getString(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VariantArr getArray() {
    VariantArr ret = new VariantArr(corePINVOKE.Variant_getArray(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the raw native int without checking it, so a number outside DataType still becomes an
  /// enum value rather than an error.
  /// </summary>
  public Variant.DataType Type {
    get {
      int ret = corePINVOKE.Variant_Type_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return (Variant.DataType)ret;
    } 
  }

  public bool IsValid {
    get {
      bool ret = corePINVOKE.Variant_IsValid_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// INVALID is 0 and the rest follow in order, so INT is 1 and ARRAY is 9; these must match the
  /// native numbers read by Type.
  /// </summary>
  public enum DataType {
    INVALID = 0,
    INT,
    UINT,
    DOUBLE,
    FLOAT,
    BOOL,
    VEC3D,
    COLOR3F,
    STRING,
    ARRAY
  }

}

}
