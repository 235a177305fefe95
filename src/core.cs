namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module's global functions.
/// </summary>
public class core {
  /// <summary>
  /// The native library's one Instance, wrapped as owned with a reference of its own.
  /// </summary>
  public static Instance instance() {
    IntPtr cPtr = corePINVOKE.instance();
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    Instance ret = (cPtr == IntPtr.Zero) ? null : new Instance(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// The native library's one LogManager, wrapped as owned with a reference of its own.
  /// </summary>
  public static LogManager logManager() {
    IntPtr cPtr = corePINVOKE.logManager();
    if (corePINVOKE.SWIGPendingException.Pending) throw corePINVOKE.SWIGPendingException.Retrieve();
    LogManager ret = (cPtr == IntPtr.Zero) ? null : new LogManager(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

}

}
