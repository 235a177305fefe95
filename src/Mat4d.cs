/*
 * Wraps a native 4×4 matrix of doubles behind a handle. It provides element access, identity and
 * zero setup, inversion, in-place multiplication, and factories for translation, scaling and
 * rotation. Every native member forwards to a corePINVOKE call and then rethrows any exception the
 * native side left pending, so native errors surface as managed exceptions. Equality, hashing and
 * the text form are built in C# from repeated rowCol reads, so each costs up to sixteen native
 * calls. Only a wrapper whose swigCMemOwn is true deletes the native matrix, on Dispose or
 * finalization.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Mat4d : IDisposable {
  /// <summary>
  /// Handle to the native matrix. It is reset to a zero handle once disposed, which is how Dispose
  /// recognises a repeat call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix. False for wrappers over memory owned
  /// elsewhere, such as the elements handed out by Mat4dArr's indexer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public Mat4d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing matrix straight into a native
  /// call.
  /// </summary>
  public static HandleRef getCPtr(Mat4d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose so the native matrix is not
  /// deleted, then the original handle is returned and this wrapper is left empty. Throws if the
  /// wrapper never owned its memory; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Mat4d obj) {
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

  ~Mat4d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps a finalizer and an explicit Dispose from both deleting the matrix. The flag is
  /// cleared before the delete and the handle zeroed after it, so a second call does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Mat4d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

	
	/// <summary>
	/// Builds four bracketed groups. Group r lists rowCol(c, r) for c = 0..3, so the second
	/// argument stays fixed within a group while Equals walks rowCol(r, c). An identity matrix
	/// prints as "[1, 0, 0, 0] [0, 1, 0, 0] [0, 0, 1, 0] [0, 0, 0, 1] ".
	/// </summary>
	public override string ToString() 
	{
		string retStr = "";
		for( int r = 0; r < 4; ++r ) 
		{
			retStr += "[";
			for( int c = 0; c < 4; ++c ) 
			{
				retStr += this.rowCol( c, r);
				if( c != 3 ) retStr += ", ";
			}
			retStr += "] ";
		}
		
		return retStr;
	}
	
	/// <summary>
	/// Compares all sixteen entries as exact doubles and returns at the first mismatch; any object
	/// that is not a Mat4d is unequal.
	/// </summary>
	public override bool Equals(object obj) 
	{
		if (obj == null) return false;
		
		Mat4d p = obj as Mat4d; 
		if ((System.Object)p == null) 
		{
			return false;
		}
		
		for( int r = 0; r < 4; ++r ) 
		{
			for( int c = 0; c < 4; ++c ) 
			{
				if( this.rowCol(r, c) != p.rowCol(r, c) ) return false;
			}
		}
		
		return true;
	}
	
	public bool Equals(Mat4d m) 
	{
		if ((object)m == null) return false;
		
		for( int r = 0; r < 4; ++r ) 
		{
			for( int c = 0; c < 4; ++c ) 
			{
				if( this.rowCol(r, c) != m.rowCol(r, c) ) return false;
			}
		}
		
		return true;
	}
		
	/// <summary>
	/// Hashes only the four corner entries. Matrices equal under Equals share those corners, so
	/// they always hash alike, while matrices that differ only elsewhere collide.
	/// </summary>
	public override int GetHashCode() 
	{
		return rowCol(0, 0).GetHashCode() ^ rowCol(0, 3).GetHashCode() ^ rowCol(3, 0).GetHashCode() ^ rowCol(3, 3).GetHashCode();
	}
	
	
	/// <summary>
	/// Reference equality first covers two nulls and the same instance. A null left side is then
	/// unequal, and the typed Equals handles a null right side.
	/// </summary>
	public static bool operator == (Mat4d lhs, Mat4d rhs) 
	{
		if (object.ReferenceEquals(lhs, rhs)) 
		{
      return true;
    }
    if ((object)lhs == null) 
    {
      return false;
    }
    
    return lhs.Equals(rhs);
	}
	
	public static bool operator != (Mat4d lhs, Mat4d rhs) 
	{
    return !(lhs == rhs);
	}
	
	
	/// <summary>
	/// Copies lhs through the copy constructor and multiplies the copy in place by rhs, so lhs
	/// keeps its values. The caller owns and should dispose the returned matrix.
	/// </summary>
	public static Mat4d operator*(Mat4d lhs, Mat4d rhs) 
	{
		Mat4d retMat = new Mat4d(lhs);
		retMat.multiply(rhs);
		return retMat;
	}
	
  
  public Mat4d() : this(corePINVOKE.new_Mat4d__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Mat4d(Mat4d other) : this(corePINVOKE.new_Mat4d__SWIG_1(Mat4d.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Mat4d(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13, double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33) : this(corePINVOKE.new_Mat4d__SWIG_2(m00, m01, m02, m03, m10, m11, m12, m13, m20, m21, m22, m23, m30, m31, m32, m33), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIdentity() {
    corePINVOKE.Mat4d_setIdentity(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZero() {
    corePINVOKE.Mat4d_setZero(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Runs on this matrix's own native object and passes the native bool back as-is.
  /// </summary>
  public bool invert() {
    bool ret = corePINVOKE.Mat4d_invert(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices go straight to native code with no range check on this side.
  /// </summary>
  public double rowCol(int row, int col) {
    double ret = corePINVOKE.Mat4d_rowCol(swigCPtr, row, col);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRowCol(int row, int col, double value) {
    corePINVOKE.Mat4d_setRowCol(swigCPtr, row, col, value);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The factories wrap the returned native pointer as owning, so each result is the caller's to
  /// dispose.
  /// </summary>
  public static Mat4d fromTranslation(Vec3d trans) {
    Mat4d ret = new Mat4d(corePINVOKE.Mat4d_fromTranslation(Vec3d.getCPtr(trans)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Mat4d fromScaling(Vec3d scale) {
    Mat4d ret = new Mat4d(corePINVOKE.Mat4d_fromScaling(Vec3d.getCPtr(scale)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Mat4d fromRotation(Vec3d axis, double angle) {
    Mat4d ret = new Mat4d(corePINVOKE.Mat4d_fromRotation(Vec3d.getCPtr(axis), angle), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void multiply(Mat4d other) {
    corePINVOKE.Mat4d_multiply(swigCPtr, Mat4d.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity {
    get {
      bool ret = corePINVOKE.Mat4d_IsIdentity_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool IsZero {
    get {
      bool ret = corePINVOKE.Mat4d_IsZero_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
