/*
 * Wraps a native collection of PropertySet objects, also built on RefCountedObject, with the same
 * two-pointer, shared-flag disposal as PropertySet. Sets can be fetched by overall index or by
 * index together with a class type, and countOfType reports a count for a given class type. Each
 * fetched set is wrapped as owned, and addRef is called on it before it is returned.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class PropertySetCollection : RefCountedObject {
  private HandleRef swigCPtr;

  public PropertySetCollection(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.PropertySetCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertySetCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PropertySetCollection obj) {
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
  /// Deletes through the collection entry point when owned. The base then sees the cleared shared
  /// flag and only drops its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_PropertySetCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public PropertySetCollection() : this(corePINVOKE.new_PropertySetCollection__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public PropertySetCollection(PropertySetCollection other) : this(corePINVOKE.new_PropertySetCollection__SWIG_1(PropertySetCollection.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The pending exception is checked before wrapping, so a native error leaves no wrapper behind.
  /// A zero pointer returns null without calling addRef.
  /// </summary>
  public PropertySet propertySet(uint index) {
    IntPtr cPtr = corePINVOKE.PropertySetCollection_propertySet(swigCPtr, index);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    PropertySet ret = null;
    // addRef is called only on a non-null result, right after it is wrapped as owned.
    if (cPtr != IntPtr.Zero) { ret = new PropertySet(cPtr, true); ret.addRef(); }
    return ret;
  }

  public void addPropertySet(PropertySet propertySet) {
    corePINVOKE.PropertySetCollection_addPropertySet(swigCPtr, PropertySet.getCPtr(propertySet));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint countOfType(Str classType) {
    uint ret = corePINVOKE.PropertySetCollection_countOfType(swigCPtr, Str.getCPtr(classType));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same order as propertySet: exception check, null on a zero pointer, and otherwise
  /// an owned wrapper with addRef called on it.
  /// </summary>
  public PropertySet propertySetOfType(Str classType, uint index) {
    IntPtr cPtr = corePINVOKE.PropertySetCollection_propertySetOfType(swigCPtr, Str.getCPtr(classType), index);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    PropertySet ret = null;
    if (cPtr != IntPtr.Zero) { ret = new PropertySet(cPtr, true); ret.addRef(); }
    return ret;
  }

  /// <summary>
  /// Unsigned, and read from the native collection on every access.
  /// </summary>
  public uint Count { 
    get {
      uint ret = corePINVOKE.PropertySetCollection_Count_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
