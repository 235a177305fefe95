/*
 * Wraps a native record of a source position, whose file name, short file name, function name and
 * line number are each fetched with a separate native call. Equality and hashing are built on
 * those four fetched values. As a result, two wrappers around different native objects compare
 * equal when all four match, and == reaches Equals only after a reference check and a null check.
 * Construction, ownership transfer and disposal follow the same pattern as the other native
 * wrappers: the native object is deleted only while this wrapper owns it.
 */
namespace Ixrivex.SelvaVan {
using System;
using System.Runtime.InteropServices;

public class CodeLocation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the native location on dispose; cleared once that has
  /// happened or ownership has been handed off.
  /// </summary>
  protected bool swigCMemOwn;

  public CodeLocation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(CodeLocation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller: this throws when the wrapper never owned it, and
  /// otherwise the wrapper drops ownership and is disposed, so its own handle becomes zero while
  /// the object survives.
  /// </summary>
  public static HandleRef swigRelease(CodeLocation obj) {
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

  ~CodeLocation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when it is owned, then zeroes the handle so repeated calls and
  /// the finalizer become no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_CodeLocation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

//<generated_code>

//<custom_code>
  public override string ToString()
  {
    return shortFileName() + ":" + functionName() + "(" + lineNumber() + ")"; 
  }

  public override bool Equals(object obj)
  {    
    if(obj == null)
    {
      return false;
    }
    
    // If parameter cannot be cast to type, return false
    CodeLocation rhs = obj as CodeLocation;
    // Casting to object makes this a reference comparison instead of a call to the overloaded ==
    // operator.
    if ((object) rhs == null)
    {
      return false;
    }

    // Return true if the fields match:
    if(fileName() != rhs.fileName()) 
    {
      return false;
    }
    
    if(shortFileName() != rhs.shortFileName()) 
    {
      return false;
    }
    
    if(functionName() != rhs.functionName()) 
    {
      return false;
    }
    
    if(lineNumber() != rhs.lineNumber()) 
    {
      return false;
    }
    
    return true;
  }
  
  /// <summary>
  /// This typed overload skips the as cast but runs the same four comparisons in the same order as
  /// Equals(object).
  /// </summary>
  public bool Equals(CodeLocation rhs)
  {
    if ((object) rhs == null)
    {
      return false;
    }

    // Return true if the fields match:
    if(fileName() != rhs.fileName()) 
    {
      return false;
    }
    
    if(shortFileName() != rhs.shortFileName()) 
    {
      return false;
    }
    
    if(functionName() != rhs.functionName()) 
    {
      return false;
    }
    
    if(lineNumber() != rhs.lineNumber()) 
    {
      return false;
    }
    
    return true;
  }
  
  public override int GetHashCode()
  {
    // XORs the four hash codes, which are taken from the same values Equals compares, so equal
    // locations always produce equal hash codes.
    return fileName().GetHashCode() ^ shortFileName().GetHashCode() ^ functionName().GetHashCode() ^ lineNumber().GetHashCode();
  }

  public static bool operator ==(CodeLocation lhs, CodeLocation rhs) 
  {
    // This covers both operands being null and both referring to the same instance.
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

  public static bool operator !=(CodeLocation lhs, CodeLocation rhs)
  {
    return !(lhs == rhs);
  }
//</custom_code>

  public CodeLocation()
      : this(corePINVOKE.new_CodeLocation__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two strings and the line number are passed straight to the native constructor, and the new
  /// object is owned by this wrapper.
  /// </summary>
  public CodeLocation(string fileName, string functionName, int lineNumber)
      : this(corePINVOKE.new_CodeLocation__SWIG_1(fileName, functionName, lineNumber), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public CodeLocation(CodeLocation other)
      : this(corePINVOKE.new_CodeLocation__SWIG_2(CodeLocation.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public string fileName() {
    string ret = corePINVOKE.CodeLocation_fileName(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string shortFileName() {
    string ret = corePINVOKE.CodeLocation_shortFileName(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string functionName() {
    string ret = corePINVOKE.CodeLocation_functionName(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int lineNumber() {
    int ret = corePINVOKE.CodeLocation_lineNumber(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void swap(CodeLocation other) {
    // Both handles go to the native call; if other is null, a zero handle is passed.
    corePINVOKE.CodeLocation_swap(swigCPtr, CodeLocation.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

//</generated_code>

}

}
