/*
 * Wraps a native reference-counted image and converts it to and from System.Drawing.Bitmap. Each
 * wrapper holds a HandleRef to the native object, and every call passes that handle to
 * corePINVOKE, then rethrows any exception the native side left pending. Pixel data crosses the
 * boundary as byte buffers sized by the caller at 4 bytes per pixel for the rgba calls, and the
 * Bitmap conversions flip row order between the two layouts. Dispose deletes the native object
 * only while this wrapper owns it, then clears the handle and lets RefCountedObject finish.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {
public class Image : RefCountedObject {
  /// <summary>
  /// Pointer to the native image, kept apart from the base-class pointer and reset to zero on
  /// disposal so a later Dispose skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after Image_SWIGUpcast, while this class keeps the
  /// unconverted pointer for its own native calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  public Image(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.Image_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner. The HandleRef is a struct copied before Dispose
  /// zeroes the field, and the ownership flag is cleared first so Dispose leaves the native object
  /// alive. It throws if this wrapper never owned it, and a null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Image obj) {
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
    // The lock keeps two concurrent Dispose calls from both deleting, and the ownership flag is
    // cleared before delete_Image so no later call deletes again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Each of the four properties is a separate native call.
    return("width=" + Width + ", height=" + Height + ", byteCount=" + ByteCount + ", version=" + Version);
  }


    public static explicit operator System.Drawing.Bitmap(Image img) {
        return img.getAsBitmap();
    }

    public static explicit operator Image(System.Drawing.Bitmap bitmap) {
        return convertToImage(bitmap);
    }

    private System.Drawing.Bitmap getAsBitmap()
    {
        // Row rowIdx of the buffer is written to Bitmap row rowCount - rowIdx - 1, so with 3 rows
        // buffer row 0 lands at y = 2. Only the first three bytes of each pixel are read, and
        // Color.FromArgb with three arguments makes every pixel opaque.
        int rowCount = (int) Height;
        int colCount = (int) Width;

        // Read data
        byte[] bytes = new byte[colCount*rowCount*4];
        getAsRgba(bytes, (uint) bytes.Length);

        // Fill created bitmap
        System.Drawing.Bitmap bitmapOut = new System.Drawing.Bitmap(colCount, rowCount);
        for (int rowIdx = 0; rowIdx < rowCount; ++rowIdx) {
            for (int colIdx = 0; colIdx < colCount; ++colIdx) {
                // For example, with Width 4, row 1 and column 2, baseIndex is 4 * (1 * 4 + 2) =
                // 24, so that pixel occupies bytes 24 to 27.
                int baseIndex = 4 * (rowIdx * colCount + colIdx);
                System.Drawing.Color color = System.Drawing.Color.FromArgb(bytes[baseIndex], bytes[baseIndex + 1], bytes[baseIndex + 2]);
                bitmapOut.SetPixel(colIdx, rowCount - rowIdx - 1, color);
            }
        }

        return bitmapOut;
    }

    private static Image convertToImage(System.Drawing.Bitmap bitmap)
    {
        int rowCount = bitmap.Height;
        int colCount = bitmap.Width;

        // Gather byte array data
        byte[] bytes = new byte[colCount * rowCount * 4];
        for (int rowIdx = 0; rowIdx < rowCount; ++rowIdx) {
            for (int colIdx = 0; colIdx < colCount; ++colIdx) {
                // This mirrors getAsBitmap by storing Bitmap row y at buffer row rowCount - y - 1,
                // so a Bitmap that goes through both conversions keeps its orientation. All four
                // bytes, alpha included, are stored here.
                int baseIndex = 4 * ((rowCount - rowIdx - 1) * colCount + colIdx);
                bytes[baseIndex] = bitmap.GetPixel(colIdx, rowIdx).R;
                bytes[baseIndex + 1] = bitmap.GetPixel(colIdx, rowIdx).G;
                bytes[baseIndex + 2] = bitmap.GetPixel(colIdx, rowIdx).B;
                bytes[baseIndex + 3] = bitmap.GetPixel(colIdx, rowIdx).A;
            }
        }

        // Initialize resulting image
        Image image = new Image();
        image.setFromRgba(bytes, (uint) colCount, (uint) rowCount);

        return image;
    }

  public Image() : this(corePINVOKE.new_Image__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is a new native image owned by this wrapper; a null other passes a zero handle to the
  /// native call.
  /// </summary>
  public Image(Image other) : this(corePINVOKE.new_Image__SWIG_1(Image.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void getAsRgb(byte[] rgbDataBuffer, uint bufferSizeInBytes) {
    corePINVOKE.Image_getAsRgb(swigCPtr, rgbDataBuffer, bufferSizeInBytes);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromRgb(byte[] rgbData, uint width, uint height) {
    corePINVOKE.Image_setFromRgb(swigCPtr, rgbData, width, height);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller allocates the buffer and passes its length; getAsBitmap uses Width * Height * 4.
  /// </summary>
  public void getAsRgba(byte[] rgbaDataBuffer, uint bufferSizeInBytes) {
    corePINVOKE.Image_getAsRgba(swigCPtr, rgbaDataBuffer, bufferSizeInBytes);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFromRgba(byte[] rgbaData, uint width, uint height) {
    corePINVOKE.Image_setFromRgba(swigCPtr, rgbaData, width, height);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    corePINVOKE.Image_clear(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Width {
    get {
      uint ret = corePINVOKE.Image_Width_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Height {
    get {
      uint ret = corePINVOKE.Image_Height_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint ByteCount {
    get {
      uint ret = corePINVOKE.Image_ByteCount_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint Version {
    get {
      uint ret = corePINVOKE.Image_Version_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasTransparentPixels {
    get {
      bool ret = corePINVOKE.Image_HasTransparentPixels_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
