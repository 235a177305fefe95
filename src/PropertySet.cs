/*
 * Wraps a native store that maps Str keys to Variant values and is tagged with a class type,
 * layered on RefCountedObject. The constructor passes an upcast pointer to the base wrapper and
 * keeps its own pointer for PropertySet calls; both wrappers share the base ownership flag. Reads
 * return owned wrappers: value returns a Variant, and ClassType, AllKeys and AllValues return new
 * objects, or null on a zero pointer.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class PropertySet : RefCountedObject {
  /// <summary>
  /// Pointer typed for PropertySet calls; the base class holds the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  public PropertySet(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.PropertySet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PropertySet obj) {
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

  /// <summary>
  /// Deletes through the PropertySet entry point when owned, then calls the base. swigCMemOwn is
  /// the inherited field and is already false at that point, so the base only zeroes its own handle
  /// and does not delete a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_PropertySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned set for the given class type; a null classType is passed as a zero handle.
  /// </summary>
  public PropertySet(Str classType) : this(corePINVOKE.new_PropertySet__SWIG_0(Str.getCPtr(classType)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertySet(PropertySet other) : this(corePINVOKE.new_PropertySet__SWIG_1(PropertySet.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant value(Str key) {
    // The result is owned, so disposing it frees only the returned Variant.
    Variant ret = new Variant(corePINVOKE.PropertySet_value(swigCPtr, Str.getCPtr(key)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(Str key, Variant data) {
    corePINVOKE.PropertySet_setValue(swigCPtr, Str.getCPtr(key), Variant.getCPtr(data));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Str ClassType { 
    get {
      IntPtr cPtr = corePINVOKE.PropertySet_ClassType_get(swigCPtr);
      // Null only when the native getter returns a zero pointer; otherwise a new owned Str each
      // time.
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public StrArr AllKeys { 
    get {
      IntPtr cPtr = corePINVOKE.PropertySet_AllKeys_get(swigCPtr);
      StrArr ret = (cPtr == IntPtr.Zero) ? null : new StrArr(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public VariantArr AllValues { 
    get {
      IntPtr cPtr = corePINVOKE.PropertySet_AllValues_get(swigCPtr);
      VariantArr ret = (cPtr == IntPtr.Zero) ? null : new VariantArr(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
