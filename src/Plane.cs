/*
 * Wraps a native plane stored as four coefficients A, B, C and D. It can be built from
 * coefficients, a point and normal, or three points, and supports distance, projection, ray
 * intersection and transformation by a Mat4d. Each member forwards to corePINVOKE and rethrows any
 * pending native exception. Equality, hashing and the text form read the four coefficient
 * properties, each a separate native call. Methods that return a Vec3d or Plane wrap new owning
 * native objects, while output Vec3d arguments are supplied by the caller.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Plane : IDisposable {
  /// <summary>
  /// Handle to the native plane; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native plane.
  /// </summary>
  protected bool swigCMemOwn;

  public Plane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Plane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same ownership hand-off as the other wrappers: the flag is cleared first so Dispose keeps the
  /// native plane, and its handle is returned.
  /// </summary>
  public static HandleRef swigRelease(Plane obj) {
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

  ~Plane() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and handle-zeroing, so the native plane is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  
  /// <summary>
  /// Reads each coefficient through its property. A plane with A=1, B=0, C=0, D=-2 prints "A=1,
  /// B=0, C=0, D=-2", with digits formatted under the current culture.
  /// </summary>
  public override string ToString() 
	{
		return "A=" + this.A.ToString() 
		     + ", B=" + this.B.ToString()
				 + ", C=" + this.C.ToString()
				 + ", D=" + this.D.ToString();
	}
	
	/// <summary>
	/// Compares raw coefficients exactly, so a plane with A=2, B=0, C=0, D=-4 is unequal to the one
	/// above, even though its coefficients are a multiple of them.
	/// </summary>
	public override bool Equals(object obj) 
	{
		if (obj == null) return false;
		
		Plane p = obj as Plane; 
		if ((System.Object)p == null) 
		{
			return false;
		}
		
		if( this.A != p.A ) return false;
		if( this.B != p.B ) return false;
		if( this.C != p.C ) return false;
		if( this.D != p.D ) return false;
		
		return true;
	}

	  
  /// <summary>
  /// Up to eight native reads, returning at the first coefficient that differs.
  /// </summary>
  public bool Equals(Plane p) 
	{
		if ((object)p == null) return false;
		
		if( this.A != p.A ) return false;
		if( this.B != p.B ) return false;
		if( this.C != p.C ) return false;
		if( this.D != p.D ) return false;
		
		return true;
	}
		
	/// <summary>
	/// XOR of the four coefficient hashes; planes equal under Equals have identical coefficients
	/// and so equal hashes.
	/// </summary>
	public override int GetHashCode() 
	{
		return A.GetHashCode() ^ B.GetHashCode() ^ C.GetHashCode() ^ D.GetHashCode();
	}
	
	
	/// <summary>
	/// Same null handling as Mat4d's operator: reference check first, then a null left side is
	/// unequal.
	/// </summary>
	public static bool operator == (Plane lhs, Plane rhs) 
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
	
	public static bool operator != (Plane lhs, Plane rhs) 
	{
    return !(lhs == rhs);
	}

  public Plane() : this(corePINVOKE.new_Plane__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Plane(Plane other) : this(corePINVOKE.new_Plane__SWIG_1(Plane.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter names shadow the A to D properties inside the initializer, so the raw arguments
  /// go to native code.
  /// </summary>
  public Plane(double A, double B, double C, double D) : this(corePINVOKE.new_Plane__SWIG_2(A, B, C, D), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native value unchanged; no sign handling or squaring is applied on this side.
  /// </summary>
  public double distance(Vec3d point) {
    double ret = corePINVOKE.Plane_distance(swigCPtr, Vec3d.getCPtr(point));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double distanceSquared(Vec3d point) {
    double ret = corePINVOKE.Plane_distanceSquared(swigCPtr, Vec3d.getCPtr(point));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(double A, double B, double C, double D) {
    corePINVOKE.Plane_set(swigCPtr, A, B, C, D);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both setFrom methods run on this plane's native object and return the native bool as-is. This
  /// wrapper raises no error of its own when that bool is false.
  /// </summary>
  public bool setFromPointAndNormal(Vec3d point, Vec3d normal) {
    bool ret = corePINVOKE.Plane_setFromPointAndNormal(swigCPtr, Vec3d.getCPtr(point), Vec3d.getCPtr(normal));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setFromPoints(Vec3d p1, Vec3d p2, Vec3d p3) {
    bool ret = corePINVOKE.Plane_setFromPoints(swigCPtr, Vec3d.getCPtr(p1), Vec3d.getCPtr(p2), Vec3d.getCPtr(p3));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by handle; a null matrix becomes a zero handle.
  /// </summary>
  public void transform(Mat4d matrix) {
    corePINVOKE.Plane_transform(swigCPtr, Mat4d.getCPtr(matrix));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// The caller supplies intersectionPoint, and its native pointer is handed to the call; the bool
  /// result is returned unchanged.
  /// </summary>
  public bool rayIntersect(Ray ray, Vec3d intersectionPoint) {
    bool ret = corePINVOKE.Plane_rayIntersect__SWIG_0(swigCPtr, Ray.getCPtr(ray), Vec3d.getCPtr(intersectionPoint));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// distance is filled by the native call directly through the out parameter.
  /// </summary>
  public bool rayIntersect(Ray ray, out double distance) {
    bool ret = corePINVOKE.Plane_rayIntersect__SWIG_1(swigCPtr, Ray.getCPtr(ray), out distance);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// projectedVector is supplied by the caller and passed by pointer, as intersectionPoint is
  /// above.
  /// </summary>
  public bool projectVector(Vec3d vector, Vec3d projectedVector) {
    bool ret = corePINVOKE.Plane_projectVector(swigCPtr, Vec3d.getCPtr(vector), Vec3d.getCPtr(projectedVector));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike projectVector, this returns a new owning Vec3d that the caller must dispose.
  /// </summary>
  public Vec3d projectPoint(Vec3d point) {
    Vec3d ret = new Vec3d(corePINVOKE.Plane_projectPoint(swigCPtr, Vec3d.getCPtr(point)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterparts of the setFrom methods; they return a new owning Plane rather than a
  /// success flag.
  /// </summary>
  public static Plane createFromPointAndNormal(Vec3d point, Vec3d normal) {
    Plane ret = new Plane(corePINVOKE.Plane_createFromPointAndNormal(Vec3d.getCPtr(point), Vec3d.getCPtr(normal)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Plane createFromPoints(Vec3d p1, Vec3d p2, Vec3d p3) {
    Plane ret = new Plane(corePINVOKE.Plane_createFromPoints(Vec3d.getCPtr(p1), Vec3d.getCPtr(p2), Vec3d.getCPtr(p3)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double A {
    get {
      double ret = corePINVOKE.Plane_A_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  public double B {
    get {
      double ret = corePINVOKE.Plane_B_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double C {
    get {
      double ret = corePINVOKE.Plane_C_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double D {
    get {
      double ret = corePINVOKE.Plane_D_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reported entirely by native code; nothing here inspects the coefficients.
  /// </summary>
  public bool IsValid {
    get {
      bool ret = corePINVOKE.Plane_IsValid_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each read creates a new owning Vec3d, or returns null when native code gives a zero pointer,
  /// so each result of repeated reads should be disposed.
  /// </summary>
  public Vec3d Normal {
    get {
      IntPtr cPtr = corePINVOKE.Plane_Normal_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same per-read allocation and null rule as Normal.
  /// </summary>
  public Vec3d PointInPlane {
    get {
      IntPtr cPtr = corePINVOKE.Plane_PointInPlane_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
