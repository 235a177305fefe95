/*
 * Provides static JPEG save and load for Image, passing the image and the file name to the native
 * side as handles and rethrowing any pending native exception. loadImage returns null when the
 * native call yields a zero pointer. Otherwise it wraps the pointer as an owned Image and calls
 * addRef on it before returning. An instance of this class only carries an owned or borrowed
 * pointer through the usual dispose pattern.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {
public class ImageIoJpeg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ImageIoJpeg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ImageIoJpeg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ImageIoJpeg obj) {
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
  /// This finalizer runs only for wrappers that were never disposed, because Dispose suppresses
  /// finalization after releasing.
  /// </summary>
  ~ImageIoJpeg() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle makes repeated calls, including the finalizer's, do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_ImageIoJpeg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static bool saveImage(Image image, Str fileName) {
    bool ret = corePINVOKE.ImageIoJpeg_saveImage(Image.getCPtr(image), Str.getCPtr(fileName));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Image loadImage(Str fileName) {
    IntPtr cPtr = corePINVOKE.ImageIoJpeg_loadImage(Str.getCPtr(fileName));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
