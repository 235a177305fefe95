/*
 * Wraps a native tensor exposed as six components, xx, yy, zz, xy, yz and zx, and each property
 * access reads or writes one of them through a native call. Lifetime follows the ownership flag:
 * only an owning wrapper deletes its native tensor on Dispose or finalization. Equality, hashing,
 * ToString and the arithmetic operators are built in managed code from the six properties, and
 * each operator produces a new owned tensor. Trace, deviator, von Mises and the principal values
 * and vectors come from native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {

public class SymmetricTensor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must delete the native tensor. It is cleared before deletion so the tensor
  /// is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;
  public SymmetricTensor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SymmetricTensor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the native tensor survives and the caller takes over the
  /// returned handle. Throws if this wrapper never owned the tensor.
  /// </summary>
  public static HandleRef swigRelease(SymmetricTensor obj) {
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

  ~SymmetricTensor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both deleting the same pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_SymmetricTensor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Makes six native reads and formats each double with the current culture's default ToString.
  /// </summary>
  public override string ToString() {
    return "xx=" + XX.ToString() + ", yy=" + YY.ToString() + ", zz=" + ZZ.ToString() + ", xy=" + XY.ToString() + ", yz=" + YZ.ToString() + ", zx=" + ZX.ToString();
  }

  public override bool Equals(Object obj) 
  {
    // If parameter is null return false.
    if (obj == null)
    {
        return false;
    }

    // If parameter cannot be cast to SymmetricTensor return false.
    SymmetricTensor p = obj as SymmetricTensor;
    // The as-cast gives null for any other type, so comparing with an object of a different type
    // returns false.
    if ((System.Object)p == null)
    {
        return false;
    }

    // Return true if the fields match:
    return (XX == p.XX) && (YY == p.YY) && (ZZ == p.ZZ) && (XY == p.XY) && (YZ == p.YZ) && (ZX == p.ZX);
  }

  /// <summary>
  /// Uses exact double comparison of all six components. Values that differ only by rounding
  /// compare unequal, and a NaN component makes the tensor unequal even to itself.
  /// </summary>
  public bool Equals(SymmetricTensor v)
  {
      // If parameter is null return false:
      if ((object)v == null)
      {
          return false;
      }

      // Return true if the fields match:
      return (XX == v.XX) && (YY == v.YY) && (ZZ == v.ZZ) && (XY == v.XY) && (YZ == v.YZ) && (ZX == v.ZX);
  }



  /// <summary>
  /// XORs the six component hashes. Tensors that are equal under Equals read the same six values,
  /// so they get equal hashes.
  /// </summary>
  public override int GetHashCode() {
    return XX.GetHashCode() ^ YY.GetHashCode() ^ ZZ.GetHashCode() ^ XY.GetHashCode() ^ YZ.GetHashCode() ^ ZX.GetHashCode();
  }


  // With help from: http://msdn.microsoft.com/en-us/library/ms173147.aspx
  public static bool operator ==(SymmetricTensor lhs, SymmetricTensor rhs)
  {
      // If both are null, or both are same instance, return true.
      if (System.Object.ReferenceEquals(lhs, rhs))
      {
          return true;
      }

      // If one, not both is null, return false.
      if (((object)lhs) == null)
      {
          // Only lhs needs a null check here. The reference test above already caught the
          // both-null case, and a null rhs goes to Equals(SymmetricTensor), which returns false.
          return false;
      }

      // Return true if the fields match:
      return lhs.Equals(rhs);
  }

  public static bool operator !=(SymmetricTensor lhs, SymmetricTensor rhs)
  {
      return !(lhs == rhs);
  }

  /// <summary>
  /// Works component by component. Addition and subtraction read twelve properties natively and
  /// scaling reads six, and each builds a new owned tensor through the six-value constructor,
  /// leaving the operands unchanged. A null operand throws NullReferenceException.
  /// </summary>
  public static SymmetricTensor operator +(SymmetricTensor lhs, SymmetricTensor rhs)
  {
      return new SymmetricTensor(lhs.XX + rhs.XX, lhs.YY + rhs.YY, lhs.ZZ + rhs.ZZ, lhs.XY + rhs.XY, lhs.YZ + rhs.YZ, lhs.ZX + rhs.ZX);
  }

  public static SymmetricTensor operator -(SymmetricTensor lhs, SymmetricTensor rhs)
  {
      return new SymmetricTensor(lhs.XX - rhs.XX, lhs.YY - rhs.YY, lhs.ZZ - rhs.ZZ, lhs.XY - rhs.XY, lhs.YZ - rhs.YZ, lhs.ZX - rhs.ZX);
  }

  public static SymmetricTensor operator *(SymmetricTensor lhs, double scalar)
  {
      return new SymmetricTensor(lhs.XX * scalar, lhs.YY * scalar, lhs.ZZ * scalar, lhs.XY * scalar, lhs.YZ * scalar, lhs.ZX * scalar);
  }

  /// <summary>
  /// Uses plain double division, so dividing by 0 throws nothing: XX = 3 becomes positive infinity
  /// and a zero component becomes NaN.
  /// </summary>
  public static SymmetricTensor operator /(SymmetricTensor lhs, double scalar)
  {
      return new SymmetricTensor(lhs.XX / scalar, lhs.YY / scalar, lhs.ZZ / scalar, lhs.XY / scalar, lhs.YZ / scalar, lhs.ZX / scalar);
  }

  public SymmetricTensor() : this(corePINVOKE.new_SymmetricTensor__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other into a new native tensor owned by this wrapper. A null other passes a zero
  /// handle.
  /// </summary>
  public SymmetricTensor(SymmetricTensor other) : this(corePINVOKE.new_SymmetricTensor__SWIG_1(SymmetricTensor.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public SymmetricTensor(double xx, double yy, double zz, double xy, double yz, double zx) : this(corePINVOKE.new_SymmetricTensor__SWIG_2(xx, yy, zz, xy, yz, zx), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes all six components in one native call rather than six separate property sets.
  /// </summary>
  public void set(double xx, double yy, double zz, double xy, double yz, double zx) {
    corePINVOKE.SymmetricTensor_set(swigCPtr, xx, yy, zz, xy, yz, zx);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public double trace() {
    double ret = corePINVOKE.SymmetricTensor_trace(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned tensor is a new wrapper that owns its native result, as identity's is.
  /// </summary>
  public SymmetricTensor deviator() {
    SymmetricTensor ret = new SymmetricTensor(corePINVOKE.SymmetricTensor_deviator(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SymmetricTensor identity() {
    SymmetricTensor ret = new SymmetricTensor(corePINVOKE.SymmetricTensor_identity(), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double vonMises() {
    double ret = corePINVOKE.SymmetricTensor_vonMises(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double firstPrincipalValue() {
    double ret = corePINVOKE.SymmetricTensor_firstPrincipalValue(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double secondPrincipalValue() {
    double ret = corePINVOKE.SymmetricTensor_secondPrincipalValue(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double thirdPrincipalValue() {
    double ret = corePINVOKE.SymmetricTensor_thirdPrincipalValue(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each principal vector comes back as a new Vec3d built with true as its second argument. The
  /// three value methods and the three vector methods differ only in which native call they make.
  /// </summary>
  public Vec3d firstPrincipalVector() {
    Vec3d ret = new Vec3d(corePINVOKE.SymmetricTensor_firstPrincipalVector(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d secondPrincipalVector() {
    Vec3d ret = new Vec3d(corePINVOKE.SymmetricTensor_secondPrincipalVector(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vec3d thirdPrincipalVector() {
    Vec3d ret = new Vec3d(corePINVOKE.SymmetricTensor_thirdPrincipalVector(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Properties are not cached: each get or set crosses into native code and checks for a pending
  /// native error.
  /// </summary>
  public double XX {
    set {
      corePINVOKE.SymmetricTensor_XX_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_XX_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YY {
    set {
      corePINVOKE.SymmetricTensor_YY_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_YY_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ZZ {
    set {
      corePINVOKE.SymmetricTensor_ZZ_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_ZZ_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double XY {
    set {
      corePINVOKE.SymmetricTensor_XY_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_XY_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double YZ {
    set {
      corePINVOKE.SymmetricTensor_YZ_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_YZ_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double ZX {
    set {
      corePINVOKE.SymmetricTensor_ZX_set(swigCPtr, value);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = corePINVOKE.SymmetricTensor_ZX_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
}
