/*
 * Wraps a native log destination so that managed code can both send events to it and subclass it.
 * When a derived class overrides log and is built with the parameterless constructor, reflection
 * finds the override and a delegate to it is handed to the native object, so native calls are
 * routed back into managed code. The inherited swigCMemOwn flag tracks ownership of the native
 * object, and Dispose and swigRelease clear it.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

public class LogDestination : RefCountedObject {
  private HandleRef swigCPtr;
  /// <summary>
  /// Held in a field so the delegate stays reachable while native code holds it; it stays null when
  /// there is no override.
  /// </summary>
  private SwigDelegateLogDestination_0 swigDelegate0;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public LogDestination(IntPtr cPtr, bool cMemoryOwn) : base(corePINVOKE.LogDestination_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(LogDestination obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(LogDestination obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so the base Dispose, which shares the flag, does
        // not delete the object again; a repeat call finds a zero handle and does nothing.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          corePINVOKE.delete_LogDestination(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void log(LogEvent logEvent) {
    corePINVOKE.LogDestination_log(swigCPtr, LogEvent.getCPtr(logEvent));
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
  }

  public Str TargetName {
    get {
      IntPtr cPtr = corePINVOKE.LogDestination_TargetName_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public LogDestination() : this(corePINVOKE.new_LogDestination(), true) {
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    // This runs only on this constructor path, so wrappers built from an existing pointer,
    // including the Console and File classes, are never connected.
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateLogDestination_0(IntPtr logEvent);
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("log", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateLogDestination_0(SwigDirectorMethodlog);
    corePINVOKE.LogDestination_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    bool hasDerivedMethod = false;
    foreach (System.Reflection.MethodInfo mi in methodInfos) {
      if (mi.DeclaringType == null)
        continue;
      if (mi.Name.Equals(methodName)) {
        System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
        if (methodParameters.Length == methodTypes.Length) {
          bool parametersEqual = true;
          for (int i = 0; i < methodParameters.Length; i++) {
            if (methodParameters[i].ParameterType != methodTypes[i]) {
              parametersEqual = false;
              break;
            }
          }
          if (parametersEqual) {
            // Example: a subclass overriding log(LogEvent) declares the method itself, derives
            // from LogDestination, and its base definition is declared in LogDestination, so the
            // test passes; for LogDestination itself IsSubclassOf is false.
            if (mi.IsVirtual && mi.DeclaringType.IsSubclassOf(typeof(LogDestination)) && mi.DeclaringType != mi.GetBaseDefinition().DeclaringType) {
              hasDerivedMethod = true;
              break;
            }
          }
        }
      }
    }
    return hasDerivedMethod;
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(LogEvent) };
  private void SwigDirectorMethodlog(IntPtr logEvent) {
    // The event wrapper does not own its pointer, so disposing it in an override leaves the native
    // event alone.
    log(new LogEvent(logEvent, false));
  }
}

}
