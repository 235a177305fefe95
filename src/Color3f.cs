/*
 * Wraps a native RGB colour whose float R, G and B channels are read and written through
 * corePINVOKE, with any pending native error rethrown after each call. Explicit conversions to and
 * from System.Drawing.Color scale between floats from 0 to 1 and bytes from 0 to 255. Equality
 * compares the three channels exactly, the hash combines them, and == applies reference and null
 * checks before calling Equals. The native object is deleted on dispose only while this wrapper
 * owns it, and swigRelease hands that ownership to the caller.
 */
namespace Ixrivex.SelvaVan {
using System;
using System.Runtime.InteropServices;
using System.Drawing;

public class Color3f : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposing this wrapper deletes
  /// it.
  /// </summary>
  public Color3f(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Color3f obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Color3f obj) {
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

  ~Color3f() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed after the optional delete, so Dispose can be called again, or the
  /// finalizer can run, without touching the native colour a second time.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Color3f(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

//<generated_code>

//<custom_code>

  public override string ToString()
  {
    // The byte values are truncated rather than rounded: for example, R=0.5 gives 127.5, which the
    // int cast turns into 127.
    return "r="+ R + ", g=" + G + ", b=" + B + " - Byte: [" + (int)(R*255)+", " + (int)(G*255)+", " + (int)(B*255) + "]";
  }

  public static explicit operator System.Drawing.Color(Color3f color)
  {
    // For example, G=0.2f gives 51.0 and byte 51. Each channel read is a native call, and the cast
    // truncates any fraction.
    byte red = (byte)(color.R *255.0f);
    byte green = (byte)(color.G *255.0f);
    byte blue = (byte)(color.B *255.0f);

    // FromArgb with three components sets alpha to 255, so the result is always fully opaque.
    return Color.FromArgb(red, green, blue);
  }

  public static explicit operator Color3f(System.Drawing.Color color)
  {
    // The alpha of the source colour is dropped; for example, a byte of 51 becomes 0.2f.
    float red = color.R / 255.0f;
    float green = color.G / 255.0f;
    float blue = color.B / 255.0f;

    // This creates a new native colour owned by the returned wrapper, so the caller is responsible
    // for disposing it.
    return new Color3f(red, green, blue);
  }

  public override bool Equals(object obj)
  {    
    if(obj == null)
    {
      return false;
    }
    
    // If parameter cannot be cast to type, return false
    Color3f c = obj as Color3f;
    // Casting to object keeps this a reference test instead of a call to the overloaded ==
    // operator.
    if ((object) c == null)
    {
      return false;
    }

    // Return true if the fields match:
    if(R != c.R) 
    {
      return false;
    }
    
    if(G != c.G) 
    {
      return false;
    }
    
    if(B != c.B) 
    {
      return false;
    }
    
    return true;
  }
  
  /// <summary>
  /// This typed overload avoids the as cast and performs the same three channel comparisons.
  /// </summary>
  public bool Equals(Color3f c)
  {
    if ((object) c == null)
    {
      return false;
    }

    // Return true if the fields match:
    if(R != c.R) 
    {
      return false;
    }
    
    if(G != c.G) 
    {
      return false;
    }
    
    if(B != c.B) 
    {
      return false;
    }
    
    return true;
  }
  
  public override int GetHashCode()
  {
    // XORs the channel hash codes; because they are the same values Equals compares, equal colours
    // hash alike.
    return R.GetHashCode() ^ G.GetHashCode() ^ B.GetHashCode();
  }

  public static bool operator ==(Color3f lhs, Color3f rhs) 
  {
    // This handles both operands being null or being the same wrapper; when only rhs is null,
    // Equals returns false.
    if (System.Object.ReferenceEquals(lhs, rhs))
    {
      return true;
    }
    // If one is null, but not both, return false.
    if (((object)lhs == null))
    {
      return false;
    }
    return lhs.Equals(rhs);
  }

  public static bool operator !=(Color3f lhs, Color3f rhs)
  {
    return !(lhs == rhs);
  }

//</custom_code>

  public Color3f()
      : this(corePINVOKE.new_Color3f__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Color3f(Color3f other)
      : this(corePINVOKE.new_Color3f__SWIG_1(Color3f.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Color3f(float r, float g, float b)
      : this(corePINVOKE.new_Color3f__SWIG_2(r, g, b), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public float R {
    set {
      // The setter writes straight into the native colour, so every wrapper sharing that pointer
      // sees the change.
      corePINVOKE.Color3f_R_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } get {
      float ret = corePINVOKE.Color3f_R_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float G {
    set {
      corePINVOKE.Color3f_G_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } get {
      float ret = corePINVOKE.Color3f_G_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public float B {
    set {
      corePINVOKE.Color3f_B_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } get {
      float ret = corePINVOKE.Color3f_B_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsValid {
    get {
      // Validity is computed on the native side; the wrapper applies no range check to R, G or B
      // itself.
      bool ret = corePINVOKE.Color3f_IsValid_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

//</generated_code>

}

}
