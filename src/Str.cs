/*
 * Wraps a string object that lives in native memory behind a managed class. Every operation passes
 * the stored handle to a corePINVOKE function, then checks corePINVOKE.SWIGPendingException and
 * rethrows any error the native call left pending. Methods that return a new string or array wrap
 * the returned pointer with ownership set, so each result frees its own native object when
 * disposed or finalized. Ownership is tracked by swigCMemOwn and can be handed to native code
 * through swigRelease. Conversions to and from System.String, equality, hashing and the comparison
 * operators all route through c_str, add, lessThan and moreThan.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class Str : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a native
  /// call that receives it returns. After disposal it holds a zero handle, which makes any later
  /// Dispose call do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. Dispose and swigRelease both clear
  /// it, so delete_Str runs at most once for this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Pass cMemoryOwn true only when this wrapper should delete
  /// the object, and false when something else keeps it alive.
  /// </summary>
  public Str(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Str obj) {
    // A null wrapper maps to a zero handle, so native calls that take a Str receive a null pointer
    // rather than failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Str obj) { 
    if (obj != null) { 
      // A wrapper that does not own its object has no ownership to pass on, so the call throws
      // instead.
      if (!obj.swigCMemOwn) 
        throw new ApplicationException("Cannot release ownership as memory is not owned"); 
      HandleRef ptr = obj.swigCPtr; 
      // Clearing ownership first means the following Dispose only zeroes the handle and skips
      // delete_Str. The caller then owns the native object through the returned ptr.
      obj.swigCMemOwn = false; 
      obj.Dispose(); 
      return ptr; 
    } else { 
      return new HandleRef(null, IntPtr.Zero); 
    } 
  } 

  /// <summary>
  /// Frees the native object when Dispose was never called. Dispose suppresses this once cleanup
  /// has run.
  /// </summary>
  ~Str() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads disposing the same wrapper from both seeing a live handle and
    // deleting it twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_Str(swigCPtr);
        }
        // Reset whether or not the object was owned, so a second Dispose finds a zero handle and
        // returns at once.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Lets string interpolation and Console output show the text rather than the type name.
  /// </summary>
  public override string ToString() {
    return c_str();
  }

  /// <summary>
  /// A null Str throws here because c_str is called on it. The System.String returned does not
  /// change if this Str is later changed by add, replace or swap.
  /// </summary>
  public static implicit operator string(Str str) { return str.c_str(); }

  /// <summary>
  /// Each conversion allocates a new owned native string. Passing a C# string where a Str is
  /// expected therefore creates a temporary that only Dispose or the finalizer frees.
  /// </summary>
  public static implicit operator Str(string str) { return new Str(str); }

  /// <summary>
  /// Compares text, not handles. For example, new Str("a").Equals(new Str("a")) is true because
  /// both c_str calls yield "a".
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    Str s = obj as Str;
    // This uses the overloaded ==. For a null s it returns true through ReferenceEquals, so the
    // check never recurses back into Equals.
    if (s == (Str)null) return false;
    return this.c_str() == s.c_str();
  }

  public bool Equals(Str s)
  {
    if (s == (Str)null) return false;
    return this.c_str() == s.c_str();
  }

  /// <summary>
  /// Hashes the same text that Equals compares, so equal wrappers hash alike. Because add, replace
  /// and swap change that text, a Str must stay unchanged while it is a key in a hash-based
  /// collection.
  /// </summary>
  public override int GetHashCode() { return c_str().GetHashCode(); }

  /// <summary>
  /// Copies lhs through the copy constructor before calling add, so lhs keeps its text and the
  /// result is a new owned object.
  /// </summary>
  public static Str operator+(Str lhs, Str rhs) { Str ret = new Str(lhs); ret.add(rhs); return ret; }

  /// <summary>
  /// Called on lhs, so lhs must not be null. A null rhs reaches native code as a zero handle.
  /// </summary>
  public static bool operator<(Str lhs, Str rhs) { return lhs.lessThan(rhs); }

  public static bool operator>(Str lhs, Str rhs) { return lhs.moreThan(rhs); }

  /// <summary>
  /// Both null, or the same instance, gives true at ReferenceEquals. A null lhs with a non-null rhs
  /// gives false. Otherwise Equals(Str) compares text and returns false for a null rhs.
  /// </summary>
  public static bool operator==(Str lhs, Str rhs) {
    if (object.ReferenceEquals(lhs, rhs)) return true;
    if ((object)lhs == null) return false;
    return lhs.Equals(rhs);
  }

  public static bool operator!=(Str lhs, Str rhs) { return !(lhs == rhs); }

  /// <summary>
  /// Each constructor chains to the adopting constructor with ownership set, then rethrows any
  /// error the native allocation left pending.
  /// </summary>
  public Str() : this(corePINVOKE.new_Str__SWIG_0(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. A null other is passed to native code as a zero handle.
  /// </summary>
  public Str(Str other) : this(corePINVOKE.new_Str__SWIG_1(Str.getCPtr(other)), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Str(string theString) : this(corePINVOKE.new_Str__SWIG_2(theString), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Str(char c) : this(corePINVOKE.new_Str__SWIG_3(c), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a separate owned Str that must be disposed independently of this one.
  /// </summary>
  public Str toLower() {
    Str ret = new Str(corePINVOKE.Str_toLower(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str toUpper() {
    Str ret = new Str(corePINVOKE.Str_toUpper(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The trimming and simplifying methods return new objects and leave this instance as it was,
  /// unlike replace and add.
  /// </summary>
  public Str trimmedRight() {
    Str ret = new Str(corePINVOKE.Str_trimmedRight(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str trimmedLeft() {
    Str ret = new Str(corePINVOKE.Str_trimmedLeft(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str trimmed() {
    Str ret = new Str(corePINVOKE.Str_trimmed(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str simplified() {
    Str ret = new Str(corePINVOKE.Str_simplified(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a StrArr that owns its native array. A null delimiters is passed as a zero
  /// handle.
  /// </summary>
  public StrArr split(Str delimiters) {
    StrArr ret = new StrArr(corePINVOKE.Str_split__SWIG_0(swigCPtr, Str.getCPtr(delimiters)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StrArr split() {
    StrArr ret = new StrArr(corePINVOKE.Str_split__SWIG_1(swigCPtr), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start and the result are uint, so an int must be cast. A negative int wraps to a large value,
  /// for example (uint)-1 is 4294967295.
  /// </summary>
  public uint find(Str str, uint start) {
    uint ret = corePINVOKE.Str_find__SWIG_0(swigCPtr, Str.getCPtr(str), start);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint find(Str str) {
    uint ret = corePINVOKE.Str_find__SWIG_1(swigCPtr, Str.getCPtr(str));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool startsWith(Str str) {
    bool ret = corePINVOKE.Str_startsWith(swigCPtr, Str.getCPtr(str));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// start and length are uint and go to native code as given. The range handling is decided there.
  /// </summary>
  public Str subStr(uint start, uint length) {
    Str ret = new Str(corePINVOKE.Str_subStr__SWIG_0(swigCPtr, start, length), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str subStr(uint start) {
    Str ret = new Str(corePINVOKE.Str_subStr__SWIG_1(swigCPtr, start), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes this instance in place and returns nothing. Changing the text also changes its hash
  /// code.
  /// </summary>
  public void replace(Str before, Str after) {
    corePINVOKE.Str_replace(swigCPtr, Str.getCPtr(before), Str.getCPtr(after));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality, hashing, ToString and the string conversion all go through this call. Each of them
  /// crosses into native code and builds a fresh managed string.
  /// </summary>
  public string c_str() {
    string ret = corePINVOKE.Str_c_str(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toUtf8() {
    string ret = corePINVOKE.Str_toUtf8(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each static factory returns a new owned Str built natively from n. Overloads with fewer
  /// arguments call their own native entry points rather than filling in values here.
  /// </summary>
  public static Str number(int n) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_0(n), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(uint n) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_1(n), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n, char format, int precision) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_2(n, format, precision), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n, char format) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_3(n, format), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(float n) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_4(n), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n, char format, int precision) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_5(n, format, precision), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n, char format) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_6(n, format), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Str number(double n) {
    Str ret = new Str(corePINVOKE.Str_number__SWIG_7(n), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The defaultValue overload calls a separate native entry point, which decides what is returned
  /// for text that does not parse.
  /// </summary>
  public double toDouble() {
    double ret = corePINVOKE.Str_toDouble__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toDouble(double defaultValue) {
    double ret = corePINVOKE.Str_toDouble__SWIG_1(swigCPtr, defaultValue);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float toFloat() {
    float ret = corePINVOKE.Str_toFloat__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float toFloat(float defaultValue) {
    float ret = corePINVOKE.Str_toFloat__SWIG_1(swigCPtr, defaultValue);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt() {
    int ret = corePINVOKE.Str_toInt__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt(int defaultValue) {
    int ret = corePINVOKE.Str_toInt__SWIG_1(swigCPtr, defaultValue);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint toUInt() {
    uint ret = corePINVOKE.Str_toUInt__SWIG_0(swigCPtr);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint toUInt(uint defaultValue) {
    uint ret = corePINVOKE.Str_toUInt__SWIG_1(swigCPtr, defaultValue);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new Str and leaves this one as it was. fieldWidth, fillChar, format and precision go
  /// to native code as given. Each shorter overload calls a different native entry rather than
  /// supplying defaults on the managed side.
  /// </summary>
  public Str arg(Str a, int fieldWidth, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_0(swigCPtr, Str.getCPtr(a), fieldWidth, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(Str a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_1(swigCPtr, Str.getCPtr(a), fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(Str a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_2(swigCPtr, Str.getCPtr(a)), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The type of the argument picks the overload through C# overload resolution. For example, the
  /// literal 5 is an int and selects the int versions, not the uint ones.
  /// </summary>
  public Str arg(char a, int fieldWidth, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_3(swigCPtr, a, fieldWidth, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(char a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_4(swigCPtr, a, fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(char a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_5(swigCPtr, a), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a, int fieldWidth, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_6(swigCPtr, a, fieldWidth, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_7(swigCPtr, a, fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(int a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_8(swigCPtr, a), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a, int fieldWidth, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_9(swigCPtr, a, fieldWidth, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_10(swigCPtr, a, fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(uint a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_11(swigCPtr, a), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A float argument selects this group. A literal such as 1.5 is a double and selects the double
  /// group below unless it is written 1.5f.
  /// </summary>
  public Str arg(float a, int fieldWidth, char format, int precision, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_12(swigCPtr, a, fieldWidth, format, precision, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth, char format, int precision) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_13(swigCPtr, a, fieldWidth, format, precision), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth, char format) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_14(swigCPtr, a, fieldWidth, format), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_15(swigCPtr, a, fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(float a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_16(swigCPtr, a), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format, int precision, char fillChar) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_17(swigCPtr, a, fieldWidth, format, precision, fillChar), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format, int precision) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_18(swigCPtr, a, fieldWidth, format, precision), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth, char format) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_19(swigCPtr, a, fieldWidth, format), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a, int fieldWidth) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_20(swigCPtr, a, fieldWidth), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str arg(double a) {
    Str ret = new Str(corePINVOKE.Str_arg__SWIG_21(swigCPtr, a), true);
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exchanges contents with other in native code. Both wrappers keep their own handles and
  /// ownership flags on the managed side.
  /// </summary>
  public void swap(Str other) {
    corePINVOKE.Str_swap(swigCPtr, Str.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null wildcard is passed as a zero handle, like every other Str parameter here.
  /// </summary>
  public bool matches(Str wildcard) {
    bool ret = corePINVOKE.Str_matches(swigCPtr, Str.getCPtr(wildcard));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Read from native code on every access and not cached here.
  /// </summary>
  public static uint npos {
    get {
      uint ret = corePINVOKE.Str_npos_get();
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Mutates this instance. operator+ calls it on a copy so that the left operand stays intact.
  /// </summary>
  public void add(Str other) {
    corePINVOKE.Str_add(swigCPtr, Str.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lessThan and moreThan back the &lt; and &gt; operators. No &lt;= or &gt;= is defined, so those
  /// operators do not compile on Str.
  /// </summary>
  public bool lessThan(Str other) {
    bool ret = corePINVOKE.Str_lessThan(swigCPtr, Str.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool moreThan(Str other) {
    bool ret = corePINVOKE.Str_moreThan(swigCPtr, Str.getCPtr(other));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEmpty {
    get {
      bool ret = corePINVOKE.Str_IsEmpty_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each read is a separate native call, so storing the value before a loop avoids repeated
  /// crossings.
  /// </summary>
  public uint Size {
    get {
      uint ret = corePINVOKE.Str_Size_get(swigCPtr);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
