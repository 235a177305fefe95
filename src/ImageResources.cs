/*
 * Wraps a reference-counted native collection of images keyed by Str names, reached through
 * corePINVOKE calls that each check for a pending native exception. addImageResource passes the
 * image's handle to the native side. imageResource looks an image up by name and, like the image
 * loaders, returns null for a zero pointer, or otherwise an owned Image after calling addRef on
 * it. allResourceNames returns an owned StrArr, and disposal follows Image: delete only when
 * owned, clear the handle, then call RefCountedObject.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {
public class ImageResources : RefCountedObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in Image, the base class gets the upcast pointer and this class keeps the original one for
  /// its own calls.
  /// </summary>
  public ImageResources(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.ImageResources_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageResources obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ImageResources obj) {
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
          corePINVOKE.delete_ImageResources(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ImageResources() : this(corePINVOKE.new_ImageResources(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Image imageResource(Str resourceName) {
    IntPtr cPtr = corePINVOKE.ImageResources_imageResource(swigCPtr, Str.getCPtr(resourceName));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, true);
    // The wrapper is created as owner, and addRef is called on it before it is returned.
    if (ret != null) ret.addRef();
    return ret;
  }

  public void addImageResource(Str resourceName, Image image) {
    corePINVOKE.ImageResources_addImageResource(swigCPtr, Str.getCPtr(resourceName), Image.getCPtr(image));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public StrArr allResourceNames() {
    // The StrArr is created as owner of the pointer the native call returns.
    StrArr ret = new StrArr(corePINVOKE.ImageResources_allResourceNames(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
