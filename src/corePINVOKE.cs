/*
 * Declares the native entry points that the managed wrappers call, together with the per-thread
 * error slot they share. A wrapper passes its HandleRef, gets back a value or a raw pointer, then
 * checks SWIGPendingException.Pending and throws what Retrieve hands back, as VariantArr and Vec3d
 * do after every call. A raw IntPtr result carries no ownership, so the calling wrapper decides:
 * VariantArr.getitem wraps without ownership, while core.instance wraps as owned and adds a
 * reference. The callback registration has to run before any native call can report an error, and
 * the two static constructors arrange that.
 */
namespace Ixrivex.SelvaVan {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The P/Invoke layer: one extern a native function of the library core. Native code does not throw
/// across the boundary; it calls back through the delegates registered below, which set a pending
/// exception that the wrappers check and throw after each call.
/// </summary>
class corePINVOKE {

  /// <summary>
  /// Instantiated once, by the static field below, and constructing it is what runs its static
  /// constructor and hands the three delegates to native code.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// The callback shape is a message and a parameter name. SetPendingApplicationException ignores
    /// the name, while the argument and out-of-range setters pass it on as ParamName.
    /// </summary>
    public delegate void ExceptionDelegate(string message, string paramName);

    // Kept in static fields so the delegates stay reachable while native code holds pointers to them.
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    /// <summary>
    /// The three fields are passed to the registration call in this same order, so the order here
    /// must match the native parameter order.
    /// </summary>
    static ExceptionDelegate argumentDelegate = new ExceptionDelegate(SetPendingArgumentException);
    static ExceptionDelegate argumentOutOfRangeDelegate = new ExceptionDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Called only from the static constructor below. Afterwards native code holds the three
    /// function pointers and calls one of them to report an error.
    /// </summary>
    [DllImport("core", EntryPoint="SWIGRegisterExceptionCallbacks_core")]
    public static extern void SWIGRegisterExceptionCallbacks_core(ExceptionDelegate applicationDelegate, ExceptionDelegate argumentDelegate, ExceptionDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Retrieve runs while the argument is evaluated, before Set, so any error still pending on
    /// this thread becomes the inner exception and is cleared, and Set's guard cannot fire on this
    /// path. For example, a pending ArgumentException followed by an application error leaves one
    /// ApplicationException whose InnerException is that ArgumentException.
    /// </summary>
    static void SetPendingApplicationException(string message, string paramName) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// The chaining works as in the setter above, and paramName becomes the new exception's
    /// ParamName.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// The (paramName, message) constructor takes no inner exception, so an earlier pending error
    /// survives only as text. A message of "Index too big." with a pending "Bad size" becomes
    /// "Index too big. Inner Exception: Bad size", and the earlier exception object itself is
    /// dropped.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs on the first construction of the helper, which the static field below triggers.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_core(applicationDelegate, argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Only the initializer matters here: constructing the helper runs its static constructor and so
  /// registers the callbacks.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor makes the type initializer, and so the registration above, run
  // before the first native call.
  static corePINVOKE() {
  }

  /// <summary>
  /// The exception that native code raised on this thread, held until the wrapper retrieves it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so a wrapper must check Pending on the same thread that made
    /// the native call, and an error raised on one thread is invisible to every other thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Wrappers read this right after each native call, and true makes them throw before they
    /// return or wrap the call's result.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    /// <summary>
    /// Refuses to overwrite: if an exception is already waiting, it throws a new
    /// ApplicationException with e as its inner exception, and the waiting exception stays pending.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing a corresponding check", e);
      pendingException = e;
    }

    /// <summary>
    /// Hands back the waiting exception and clears the slot, so a second call returns null. The
    /// three setters above call it to chain an earlier error into the new one.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// VariantArr and Vec3d call their delete entry point only from Dispose(bool) and only while they
  /// own the object. They clear the owning flag first, so a second Dispose or the finalizer cannot
  /// call it again.
  /// </summary>
  [DllImport("core", EntryPoint="delete_BoundingBox")]
  public static extern void delete_BoundingBox(HandleRef jarg1);

  /// <summary>
  /// Overloaded native constructors need distinct export names, so each form gets a numbered
  /// suffix, and the managed wrapper calls the one whose parameters match, as Vec3d's two
  /// constructors call _0 and _1.
  /// </summary>
  [DllImport("core", EntryPoint="new_BoundingBox__SWIG_0")]
  public static extern IntPtr new_BoundingBox__SWIG_0();

  /// <summary>
  /// A HandleRef keeps its wrapper reachable until the call returns. A null wrapper reaches native
  /// code as a zero handle through getCPtr, as VariantArr.getCPtr and Vec3d.getCPtr show.
  /// </summary>
  [DllImport("core", EntryPoint="new_BoundingBox__SWIG_1")]
  public static extern IntPtr new_BoundingBox__SWIG_1(HandleRef min, HandleRef max);

  [DllImport("core", EntryPoint="new_BoundingBox__SWIG_2")]
  public static extern IntPtr new_BoundingBox__SWIG_2(HandleRef other);

  [DllImport("core", EntryPoint="BoundingBox_reset")]
  public static extern void BoundingBox_reset(HandleRef jarg1);

  /// <summary>
  /// The two add forms differ only in which native type stands behind the second handle. A
  /// HandleRef carries no type, so the entry point that is called fixes that type.
  /// </summary>
  [DllImport("core", EntryPoint="BoundingBox_add__SWIG_0")]
  public static extern void BoundingBox_add__SWIG_0(HandleRef jarg1, HandleRef vertex);

  [DllImport("core", EntryPoint="BoundingBox_add__SWIG_1")]
  public static extern void BoundingBox_add__SWIG_1(HandleRef jarg1, HandleRef bb);

  [DllImport("core", EntryPoint="BoundingBox_transform")]
  public static extern void BoundingBox_transform(HandleRef jarg1, HandleRef matrix);

  /// <summary>
  /// A bool return uses the default marshalling for bool, a four-byte value on the native side.
  /// </summary>
  [DllImport("core", EntryPoint="BoundingBox_IsValid_get")]
  public static extern bool BoundingBox_IsValid_get(HandleRef jarg1);

  /// <summary>
  /// Getters for compound values return a raw pointer, and this signature says nothing about who
  /// frees it. The wrapper that receives it decides ownership when it wraps the pointer.
  /// </summary>
  [DllImport("core", EntryPoint="BoundingBox_Minimum_get")]
  public static extern IntPtr BoundingBox_Minimum_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="BoundingBox_Maximum_get")]
  public static extern IntPtr BoundingBox_Maximum_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="BoundingBox_Center_get")]
  public static extern IntPtr BoundingBox_Center_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="BoundingBox_Extent_get")]
  public static extern IntPtr BoundingBox_Extent_get(HandleRef jarg1);

  /// <summary>
  /// Scalar results such as this double come back by value, leaving no pointer or ownership to
  /// manage.
  /// </summary>
  [DllImport("core", EntryPoint="BoundingBox_Radius_get")]
  public static extern double BoundingBox_Radius_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_CodeLocation")]
  public static extern void delete_CodeLocation(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_CodeLocation__SWIG_0")]
  public static extern IntPtr new_CodeLocation__SWIG_0();

  /// <summary>
  /// Strings are marshalled with DllImport's default CharSet, which is Ansi, and the converted text
  /// exists only for the duration of the call.
  /// </summary>
  [DllImport("core", EntryPoint="new_CodeLocation__SWIG_1")]
  public static extern IntPtr new_CodeLocation__SWIG_1(string fileName, string functionName, int lineNumber);

  [DllImport("core", EntryPoint="new_CodeLocation__SWIG_2")]
  public static extern IntPtr new_CodeLocation__SWIG_2(HandleRef other);

  /// <summary>
  /// The marshaller copies the returned text into a new managed string, unlike the getters declared
  /// to return IntPtr, which give back a pointer to wrap.
  /// </summary>
  [DllImport("core", EntryPoint="CodeLocation_fileName")]
  public static extern string CodeLocation_fileName(HandleRef jarg1);

  [DllImport("core", EntryPoint="CodeLocation_shortFileName")]
  public static extern string CodeLocation_shortFileName(HandleRef jarg1);

  [DllImport("core", EntryPoint="CodeLocation_functionName")]
  public static extern string CodeLocation_functionName(HandleRef jarg1);

  /// <summary>
  /// The line number comes back as a plain int.
  /// </summary>
  [DllImport("core", EntryPoint="CodeLocation_lineNumber")]
  public static extern int CodeLocation_lineNumber(HandleRef jarg1);

  /// <summary>
  /// Both objects go by handle and nothing is returned, so any effect shows up only in the native
  /// objects themselves.
  /// </summary>
  [DllImport("core", EntryPoint="CodeLocation_swap")]
  public static extern void CodeLocation_swap(HandleRef jarg1, HandleRef other);

  [DllImport("core", EntryPoint="delete_Color3f")]
  public static extern void delete_Color3f(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Color3f__SWIG_0")]
  public static extern IntPtr new_Color3f__SWIG_0();

  [DllImport("core", EntryPoint="new_Color3f__SWIG_1")]
  public static extern IntPtr new_Color3f__SWIG_1(HandleRef other);

  /// <summary>
  /// The three channels are passed as floats in r, g, b order.
  /// </summary>
  [DllImport("core", EntryPoint="new_Color3f__SWIG_2")]
  public static extern IntPtr new_Color3f__SWIG_2(float r, float g, float b);

  /// <summary>
  /// Color3f has a setter for each channel, while Vec3d has only the three getters in this class,
  /// so through this layer a Vec3d keeps the values it was built with.
  /// </summary>
  [DllImport("core", EntryPoint="Color3f_R_set")]
  public static extern void Color3f_R_set(HandleRef jarg1, float @value);

  [DllImport("core", EntryPoint="Color3f_R_get")]
  public static extern float Color3f_R_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Color3f_G_set")]
  public static extern void Color3f_G_set(HandleRef jarg1, float @value);

  [DllImport("core", EntryPoint="Color3f_G_get")]
  public static extern float Color3f_G_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Color3f_B_set")]
  public static extern void Color3f_B_set(HandleRef jarg1, float @value);

  [DllImport("core", EntryPoint="Color3f_B_get")]
  public static extern float Color3f_B_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Color3f_IsValid_get")]
  public static extern bool Color3f_IsValid_get(HandleRef jarg1);

  /// <summary>
  /// Takes and returns a raw IntPtr rather than a HandleRef, so it keeps no wrapper alive, and the
  /// caller has to hold its own reference while the pointer is in use.
  /// </summary>
  [DllImport("core", EntryPoint="Image_SWIGUpcast")]
  public static extern IntPtr Image_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_Image")]
  public static extern void delete_Image(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Image__SWIG_0")]
  public static extern IntPtr new_Image__SWIG_0();

  [DllImport("core", EntryPoint="new_Image__SWIG_1")]
  public static extern IntPtr new_Image__SWIG_1(HandleRef other);

  /// <summary>
  /// A byte[] is blittable, so it is pinned for the call and native code works on the managed array
  /// directly. The separate uint is the only length native code receives.
  /// </summary>
  [DllImport("core", EntryPoint="Image_getAsRgb")]
  public static extern void Image_getAsRgb(HandleRef jarg1, byte[] rgbDataBuffer, uint bufferSizeInBytes);

  /// <summary>
  /// Receives no length for the array, only the two dimensions, and the array stays pinned only
  /// until the call returns.
  /// </summary>
  [DllImport("core", EntryPoint="Image_setFromRgb")]
  public static extern void Image_setFromRgb(HandleRef jarg1, byte[] rgbData, uint width, uint height);

  [DllImport("core", EntryPoint="Image_getAsRgba")]
  public static extern void Image_getAsRgba(HandleRef jarg1, byte[] rgbaDataBuffer, uint bufferSizeInBytes);

  [DllImport("core", EntryPoint="Image_setFromRgba")]
  public static extern void Image_setFromRgba(HandleRef jarg1, byte[] rgbaData, uint width, uint height);

  [DllImport("core", EntryPoint="Image_clear")]
  public static extern void Image_clear(HandleRef jarg1);

  [DllImport("core", EntryPoint="Image_Width_get")]
  public static extern uint Image_Width_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Image_Height_get")]
  public static extern uint Image_Height_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Image_ByteCount_get")]
  public static extern uint Image_ByteCount_get(HandleRef jarg1);

  /// <summary>
  /// Comes back as a uint, with no object to wrap.
  /// </summary>
  [DllImport("core", EntryPoint="Image_Version_get")]
  public static extern uint Image_Version_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Image_HasTransparentPixels_get")]
  public static extern bool Image_HasTransparentPixels_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_ImageIoJpeg")]
  public static extern void delete_ImageIoJpeg(HandleRef jarg1);

  /// <summary>
  /// Takes no handle of its own, so it is called without an ImageIoJpeg instance, and the file name
  /// is passed as a handle rather than a marshalled string.
  /// </summary>
  [DllImport("core", EntryPoint="ImageIoJpeg_saveImage")]
  public static extern bool ImageIoJpeg_saveImage(HandleRef image, HandleRef fileName);

  /// <summary>
  /// Returns a raw pointer from a file name handle. As with core.instance, the calling wrapper has
  /// to decide ownership and treat a zero pointer itself.
  /// </summary>
  [DllImport("core", EntryPoint="ImageIoJpeg_loadImage")]
  public static extern IntPtr ImageIoJpeg_loadImage(HandleRef fileName);

  [DllImport("core", EntryPoint="delete_ImageIoPng")]
  public static extern void delete_ImageIoPng(HandleRef jarg1);

  [DllImport("core", EntryPoint="ImageIoPng_saveImage")]
  public static extern bool ImageIoPng_saveImage(HandleRef image, HandleRef fileName);

  [DllImport("core", EntryPoint="ImageIoPng_loadImage")]
  public static extern IntPtr ImageIoPng_loadImage(HandleRef fileName);

  [DllImport("core", EntryPoint="ImageResources_SWIGUpcast")]
  public static extern IntPtr ImageResources_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_ImageResources")]
  public static extern void delete_ImageResources(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_ImageResources")]
  public static extern IntPtr new_ImageResources();

  /// <summary>
  /// The name goes by handle, and the result is a raw pointer with no ownership implied.
  /// </summary>
  [DllImport("core", EntryPoint="ImageResources_imageResource")]
  public static extern IntPtr ImageResources_imageResource(HandleRef jarg1, HandleRef resourceName);

  [DllImport("core", EntryPoint="ImageResources_addImageResource")]
  public static extern void ImageResources_addImageResource(HandleRef jarg1, HandleRef resourceName, HandleRef image);

  /// <summary>
  /// Returns a raw pointer that the calling wrapper turns into a managed object.
  /// </summary>
  [DllImport("core", EntryPoint="ImageResources_allResourceNames")]
  public static extern IntPtr ImageResources_allResourceNames(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_InitializationOptions")]
  public static extern void delete_InitializationOptions(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_InitializationOptions__SWIG_0")]
  public static extern IntPtr new_InitializationOptions__SWIG_0(HandleRef other);

  /// <summary>
  /// The action crosses the boundary as a plain int, so any enum the wrapper uses must keep the
  /// native numbering.
  /// </summary>
  [DllImport("core", EntryPoint="InitializationOptions_failedAssertAction")]
  public static extern int InitializationOptions_failedAssertAction(HandleRef jarg1);

  [DllImport("core", EntryPoint="InitializationOptions_setFailedAssertAction")]
  public static extern void InitializationOptions_setFailedAssertAction(HandleRef jarg1, int failedAction);

  /// <summary>
  /// Numbered _1 although it takes no arguments while _0 takes a handle, so the suffix order does
  /// not follow argument count.
  /// </summary>
  [DllImport("core", EntryPoint="new_InitializationOptions__SWIG_1")]
  public static extern IntPtr new_InitializationOptions__SWIG_1();

  [DllImport("core", EntryPoint="Instance_SWIGUpcast")]
  public static extern IntPtr Instance_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_Instance")]
  public static extern void delete_Instance(HandleRef jarg1);

  /// <summary>
  /// Text is returned as a raw pointer to wrap, not as a marshalled string.
  /// </summary>
  [DllImport("core", EntryPoint="Instance_licenseString")]
  public static extern IntPtr Instance_licenseString(HandleRef jarg1);

  [DllImport("core", EntryPoint="Instance_initializationOptions")]
  public static extern IntPtr Instance_initializationOptions(HandleRef jarg1);

  [DllImport("core", EntryPoint="Instance_Version_get")]
  public static extern uint Instance_Version_get(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer. Program's instance.VersionString is built from it by the Instance
  /// wrapper.
  /// </summary>
  [DllImport("core", EntryPoint="Instance_VersionString_get")]
  public static extern IntPtr Instance_VersionString_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="LogDestination_SWIGUpcast")]
  public static extern IntPtr LogDestination_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_LogDestination")]
  public static extern void delete_LogDestination(HandleRef jarg1);

  [DllImport("core", EntryPoint="LogDestination_log")]
  public static extern void LogDestination_log(HandleRef jarg1, HandleRef logEvent);

  [DllImport("core", EntryPoint="LogDestination_TargetName_get")]
  public static extern IntPtr LogDestination_TargetName_get(HandleRef jarg1);

  /// <summary>
  /// Creates a native object and returns its pointer, and the calling wrapper takes ownership when
  /// it wraps it.
  /// </summary>
  [DllImport("core", EntryPoint="new_LogDestination")]
  public static extern IntPtr new_LogDestination();

  /// <summary>
  /// The delegate is marshalled to a native function pointer. That pointer is valid only while the
  /// delegate object stays reachable, so the managed side has to keep a reference to it for as long
  /// as native code may call it.
  /// </summary>
  [DllImport("core", EntryPoint="LogDestination_director_connect")]
  public static extern void LogDestination_director_connect(HandleRef jarg1, LogDestination.SwigDelegateLogDestination_0 swigDelegate0);

  [DllImport("core", EntryPoint="LogDestinationConsole_SWIGUpcast")]
  public static extern IntPtr LogDestinationConsole_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_LogDestinationConsole")]
  public static extern void delete_LogDestinationConsole(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_LogDestinationConsole")]
  public static extern IntPtr new_LogDestinationConsole();

  [DllImport("core", EntryPoint="LogDestinationConsole_log")]
  public static extern void LogDestinationConsole_log(HandleRef jarg1, HandleRef logEvent);

  /// <summary>
  /// Takes the base object's handle and returns a raw pointer that the calling wrapper must wrap
  /// with the ownership it chooses.
  /// </summary>
  [DllImport("core", EntryPoint="LogDestinationConsole_castFromBaseClass")]
  public static extern IntPtr LogDestinationConsole_castFromBaseClass(HandleRef baseClass);

  [DllImport("core", EntryPoint="LogDestinationFile_SWIGUpcast")]
  public static extern IntPtr LogDestinationFile_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_LogDestinationFile")]
  public static extern void delete_LogDestinationFile(HandleRef jarg1);

  /// <summary>
  /// The file name goes by handle, and the new native object's pointer comes back for the wrapper
  /// to own.
  /// </summary>
  [DllImport("core", EntryPoint="new_LogDestinationFile")]
  public static extern IntPtr new_LogDestinationFile(HandleRef fileName);

  [DllImport("core", EntryPoint="LogDestinationFile_log")]
  public static extern void LogDestinationFile_log(HandleRef jarg1, HandleRef logEvent);

  [DllImport("core", EntryPoint="LogDestinationFile_castFromBaseClass")]
  public static extern IntPtr LogDestinationFile_castFromBaseClass(HandleRef baseClass);

  [DllImport("core", EntryPoint="delete_LogEvent")]
  public static extern void delete_LogEvent(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer into the event's data without saying who owns it.
  /// </summary>
  [DllImport("core", EntryPoint="LogEvent_Source_get")]
  public static extern IntPtr LogEvent_Source_get(HandleRef jarg1);

  /// <summary>
  /// The level crosses as a plain int.
  /// </summary>
  [DllImport("core", EntryPoint="LogEvent_Level_get")]
  public static extern int LogEvent_Level_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="LogEvent_Message_get")]
  public static extern IntPtr LogEvent_Message_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="LogEvent_Location_get")]
  public static extern IntPtr LogEvent_Location_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="LogManager_SWIGUpcast")]
  public static extern IntPtr LogManager_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_LogManager")]
  public static extern void delete_LogManager(HandleRef jarg1);

  /// <summary>
  /// The logger name goes by handle and the level as a plain int.
  /// </summary>
  [DllImport("core", EntryPoint="LogManager_setLevel")]
  public static extern void LogManager_setLevel(HandleRef jarg1, HandleRef loggerName, int logLevel);

  [DllImport("core", EntryPoint="LogManager_setDestination")]
  public static extern void LogManager_setDestination(HandleRef jarg1, HandleRef logDestination);

  /// <summary>
  /// Each log level has two forms: _0 without a location and _1 with one more handle for the
  /// location.
  /// </summary>
  [DllImport("core", EntryPoint="LogManager_logError__SWIG_0")]
  public static extern void LogManager_logError__SWIG_0(HandleRef jarg1, HandleRef loggerName, HandleRef errorMessage);

  [DllImport("core", EntryPoint="LogManager_logError__SWIG_1")]
  public static extern void LogManager_logError__SWIG_1(HandleRef jarg1, HandleRef loggerName, HandleRef errorMessage, HandleRef location);

  [DllImport("core", EntryPoint="LogManager_logWarning__SWIG_0")]
  public static extern void LogManager_logWarning__SWIG_0(HandleRef jarg1, HandleRef loggerName, HandleRef warningMessage);

  [DllImport("core", EntryPoint="LogManager_logWarning__SWIG_1")]
  public static extern void LogManager_logWarning__SWIG_1(HandleRef jarg1, HandleRef loggerName, HandleRef warningMessage, HandleRef location);

  [DllImport("core", EntryPoint="LogManager_logInfo__SWIG_0")]
  public static extern void LogManager_logInfo__SWIG_0(HandleRef jarg1, HandleRef loggerName, HandleRef infoMessage);

  [DllImport("core", EntryPoint="LogManager_logInfo__SWIG_1")]
  public static extern void LogManager_logInfo__SWIG_1(HandleRef jarg1, HandleRef loggerName, HandleRef infoMessage, HandleRef location);

  [DllImport("core", EntryPoint="LogManager_logDebug__SWIG_0")]
  public static extern void LogManager_logDebug__SWIG_0(HandleRef jarg1, HandleRef loggerName, HandleRef debugMessage);

  [DllImport("core", EntryPoint="LogManager_logDebug__SWIG_1")]
  public static extern void LogManager_logDebug__SWIG_1(HandleRef jarg1, HandleRef loggerName, HandleRef debugMessage, HandleRef location);

  /// <summary>
  /// Has a single form, with no location handle.
  /// </summary>
  [DllImport("core", EntryPoint="LogManager_logInfoForced")]
  public static extern void LogManager_logInfoForced(HandleRef jarg1, HandleRef loggerName, HandleRef infoMessage);

  [DllImport("core", EntryPoint="delete_Mat4d")]
  public static extern void delete_Mat4d(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Mat4d__SWIG_0")]
  public static extern IntPtr new_Mat4d__SWIG_0();

  [DllImport("core", EntryPoint="new_Mat4d__SWIG_1")]
  public static extern IntPtr new_Mat4d__SWIG_1(HandleRef other);

  /// <summary>
  /// Sixteen doubles are passed by value in the order of their names, m00, m01, m02, m03, m10, and
  /// so on to m33.
  /// </summary>
  [DllImport("core", EntryPoint="new_Mat4d__SWIG_2")]
  public static extern IntPtr new_Mat4d__SWIG_2(double m00, double m01, double m02, double m03, double m10, double m11, double m12, double m13, double m20, double m21, double m22, double m23, double m30, double m31, double m32, double m33);

  [DllImport("core", EntryPoint="Mat4d_setIdentity")]
  public static extern void Mat4d_setIdentity(HandleRef jarg1);

  [DllImport("core", EntryPoint="Mat4d_setZero")]
  public static extern void Mat4d_setZero(HandleRef jarg1);

  /// <summary>
  /// Returns a bool and nothing else, so any further result can only be read from the matrix
  /// through later calls.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4d_invert")]
  public static extern bool Mat4d_invert(HandleRef jarg1);

  /// <summary>
  /// Row and column are plain ints, and nothing on the managed side of this layer checks their
  /// range.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4d_rowCol")]
  public static extern double Mat4d_rowCol(HandleRef jarg1, int row, int col);

  [DllImport("core", EntryPoint="Mat4d_setRowCol")]
  public static extern void Mat4d_setRowCol(HandleRef jarg1, int row, int col, double @value);

  /// <summary>
  /// Takes no matrix handle, so it is called without an instance, and it returns a pointer to a new
  /// native matrix.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4d_fromTranslation")]
  public static extern IntPtr Mat4d_fromTranslation(HandleRef trans);

  [DllImport("core", EntryPoint="Mat4d_fromScaling")]
  public static extern IntPtr Mat4d_fromScaling(HandleRef scale);

  /// <summary>
  /// The axis goes by handle and the angle as a double.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4d_fromRotation")]
  public static extern IntPtr Mat4d_fromRotation(HandleRef axis, double angle);

  /// <summary>
  /// Returns nothing, so any product can only land in the native objects passed in.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4d_multiply")]
  public static extern void Mat4d_multiply(HandleRef jarg1, HandleRef other);

  [DllImport("core", EntryPoint="Mat4d_IsIdentity_get")]
  public static extern bool Mat4d_IsIdentity_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Mat4d_IsZero_get")]
  public static extern bool Mat4d_IsZero_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_Mat4dArr")]
  public static extern void delete_Mat4dArr(HandleRef jarg1);

  /// <summary>
  /// Each array family, Mat4dArr, PlaneArr and StrArr, declares the same set of entry points, with
  /// indices and counts as int and size, capacity and reserve as uint.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_Clear")]
  public static extern void Mat4dArr_Clear(HandleRef jarg1);

  [DllImport("core", EntryPoint="Mat4dArr_Add")]
  public static extern void Mat4dArr_Add(HandleRef jarg1, HandleRef x);

  [DllImport("core", EntryPoint="Mat4dArr_size")]
  public static extern uint Mat4dArr_size(HandleRef jarg1);

  /// <summary>
  /// Capacity comes back as uint, while the capacity constructor below takes an int.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_capacity")]
  public static extern uint Mat4dArr_capacity(HandleRef jarg1);

  /// <summary>
  /// Takes its count as uint, unlike the int capacity that the constructor accepts.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_reserve")]
  public static extern void Mat4dArr_reserve(HandleRef jarg1, uint n);

  [DllImport("core", EntryPoint="new_Mat4dArr__SWIG_0")]
  public static extern IntPtr new_Mat4dArr__SWIG_0();

  [DllImport("core", EntryPoint="new_Mat4dArr__SWIG_1")]
  public static extern IntPtr new_Mat4dArr__SWIG_1(HandleRef other);

  [DllImport("core", EntryPoint="new_Mat4dArr__SWIG_2")]
  public static extern IntPtr new_Mat4dArr__SWIG_2(int capacity);

  /// <summary>
  /// getitemcopy and getitem both return a raw pointer, and ownership is settled by how the wrapper
  /// wraps it. VariantArr's indexer wraps getitem without ownership.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_getitemcopy")]
  public static extern IntPtr Mat4dArr_getitemcopy(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="Mat4dArr_getitem")]
  public static extern IntPtr Mat4dArr_getitem(HandleRef jarg1, int index);

  /// <summary>
  /// Index and value go in by int and by handle, and nothing is returned.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_setitem")]
  public static extern void Mat4dArr_setitem(HandleRef jarg1, int index, HandleRef val);

  [DllImport("core", EntryPoint="Mat4dArr_AddRange")]
  public static extern void Mat4dArr_AddRange(HandleRef jarg1, HandleRef values);

  /// <summary>
  /// The range comes back as a pointer to a separate native array that the caller wraps.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_GetRange")]
  public static extern IntPtr Mat4dArr_GetRange(HandleRef jarg1, int index, int count);

  [DllImport("core", EntryPoint="Mat4dArr_Insert")]
  public static extern void Mat4dArr_Insert(HandleRef jarg1, int index, HandleRef x);

  [DllImport("core", EntryPoint="Mat4dArr_InsertRange")]
  public static extern void Mat4dArr_InsertRange(HandleRef jarg1, int index, HandleRef values);

  /// <summary>
  /// No range check happens on the managed side, so an out-of-range index is for native code to
  /// report through the pending exception.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_RemoveAt")]
  public static extern void Mat4dArr_RemoveAt(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="Mat4dArr_RemoveRange")]
  public static extern void Mat4dArr_RemoveRange(HandleRef jarg1, int index, int count);

  /// <summary>
  /// Takes no array handle: it is called with only a value and a count, and it returns a new array
  /// pointer.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_Repeat")]
  public static extern IntPtr Mat4dArr_Repeat(HandleRef @value, int count);

  /// <summary>
  /// _0 reverses with no arguments beyond the handle, and _1 adds an index and a count.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_Reverse__SWIG_0")]
  public static extern void Mat4dArr_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="Mat4dArr_Reverse__SWIG_1")]
  public static extern void Mat4dArr_Reverse__SWIG_1(HandleRef jarg1, int index, int count);

  /// <summary>
  /// The values go in as another array's handle.
  /// </summary>
  [DllImport("core", EntryPoint="Mat4dArr_SetRange")]
  public static extern void Mat4dArr_SetRange(HandleRef jarg1, int index, HandleRef values);

  [DllImport("core", EntryPoint="delete_Plane")]
  public static extern void delete_Plane(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Plane__SWIG_0")]
  public static extern IntPtr new_Plane__SWIG_0();

  [DllImport("core", EntryPoint="new_Plane__SWIG_1")]
  public static extern IntPtr new_Plane__SWIG_1(HandleRef other);

  /// <summary>
  /// The four coefficients are passed by value in A, B, C, D order, the same order that Plane_set
  /// takes.
  /// </summary>
  [DllImport("core", EntryPoint="new_Plane__SWIG_2")]
  public static extern IntPtr new_Plane__SWIG_2(double A, double B, double C, double D);

  /// <summary>
  /// The point goes by handle and the distance comes back by value.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_distance")]
  public static extern double Plane_distance(HandleRef jarg1, HandleRef point);

  /// <summary>
  /// Has the same inputs as Plane_distance and a separate entry point.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_distanceSquared")]
  public static extern double Plane_distanceSquared(HandleRef jarg1, HandleRef point);

  [DllImport("core", EntryPoint="Plane_set")]
  public static extern void Plane_set(HandleRef jarg1, double A, double B, double C, double D);

  /// <summary>
  /// Returns a bool. Both inputs are handles, so null wrappers arrive as zero handles.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_setFromPointAndNormal")]
  public static extern bool Plane_setFromPointAndNormal(HandleRef jarg1, HandleRef point, HandleRef normal);

  [DllImport("core", EntryPoint="Plane_setFromPoints")]
  public static extern bool Plane_setFromPoints(HandleRef jarg1, HandleRef p1, HandleRef p2, HandleRef p3);

  [DllImport("core", EntryPoint="Plane_transform")]
  public static extern void Plane_transform(HandleRef jarg1, HandleRef matrix);

  /// <summary>
  /// The result point is written through the third handle, so the caller supplies an existing
  /// object for it.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_rayIntersect__SWIG_0")]
  public static extern bool Plane_rayIntersect__SWIG_0(HandleRef jarg1, HandleRef ray, HandleRef intersectionPoint);

  /// <summary>
  /// The distance comes back through the out double, which the marshaller passes as a pointer to a
  /// managed double.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_rayIntersect__SWIG_1")]
  public static extern bool Plane_rayIntersect__SWIG_1(HandleRef jarg1, HandleRef ray, out double distance);

  [DllImport("core", EntryPoint="Plane_projectVector")]
  public static extern bool Plane_projectVector(HandleRef jarg1, HandleRef vector, HandleRef projectedVector);

  /// <summary>
  /// Unlike projectVector, which writes into a handle it is given, this returns a pointer to a new
  /// object.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_projectPoint")]
  public static extern IntPtr Plane_projectPoint(HandleRef jarg1, HandleRef point);

  /// <summary>
  /// Takes no plane handle, so it is called without an instance and returns a new plane's pointer.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_createFromPointAndNormal")]
  public static extern IntPtr Plane_createFromPointAndNormal(HandleRef point, HandleRef normal);

  [DllImport("core", EntryPoint="Plane_createFromPoints")]
  public static extern IntPtr Plane_createFromPoints(HandleRef p1, HandleRef p2, HandleRef p3);

  /// <summary>
  /// Each coefficient is read by its own call, by value.
  /// </summary>
  [DllImport("core", EntryPoint="Plane_A_get")]
  public static extern double Plane_A_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_B_get")]
  public static extern double Plane_B_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_C_get")]
  public static extern double Plane_C_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_D_get")]
  public static extern double Plane_D_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_IsValid_get")]
  public static extern bool Plane_IsValid_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_Normal_get")]
  public static extern IntPtr Plane_Normal_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Plane_PointInPlane_get")]
  public static extern IntPtr Plane_PointInPlane_get(HandleRef jarg1);

  /// <summary>
  /// PlaneArr mirrors the Mat4dArr entry points one for one.
  /// </summary>
  [DllImport("core", EntryPoint="delete_PlaneArr")]
  public static extern void delete_PlaneArr(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_PlaneArr__SWIG_0")]
  public static extern IntPtr new_PlaneArr__SWIG_0();

  [DllImport("core", EntryPoint="new_PlaneArr__SWIG_1")]
  public static extern IntPtr new_PlaneArr__SWIG_1(HandleRef other);

  [DllImport("core", EntryPoint="new_PlaneArr__SWIG_2")]
  public static extern IntPtr new_PlaneArr__SWIG_2(int capacity);

  [DllImport("core", EntryPoint="PlaneArr_Clear")]
  public static extern void PlaneArr_Clear(HandleRef jarg1);

  [DllImport("core", EntryPoint="PlaneArr_Add")]
  public static extern void PlaneArr_Add(HandleRef jarg1, HandleRef x);

  [DllImport("core", EntryPoint="PlaneArr_size")]
  public static extern uint PlaneArr_size(HandleRef jarg1);

  [DllImport("core", EntryPoint="PlaneArr_capacity")]
  public static extern uint PlaneArr_capacity(HandleRef jarg1);

  [DllImport("core", EntryPoint="PlaneArr_reserve")]
  public static extern void PlaneArr_reserve(HandleRef jarg1, uint n);

  /// <summary>
  /// Returns a raw pointer just as PlaneArr_getitem does, so only the wrapper's choice of ownership
  /// separates the two.
  /// </summary>
  [DllImport("core", EntryPoint="PlaneArr_getitemcopy")]
  public static extern IntPtr PlaneArr_getitemcopy(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="PlaneArr_getitem")]
  public static extern IntPtr PlaneArr_getitem(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="PlaneArr_setitem")]
  public static extern void PlaneArr_setitem(HandleRef jarg1, int index, HandleRef val);

  [DllImport("core", EntryPoint="PlaneArr_AddRange")]
  public static extern void PlaneArr_AddRange(HandleRef jarg1, HandleRef values);

  [DllImport("core", EntryPoint="PlaneArr_GetRange")]
  public static extern IntPtr PlaneArr_GetRange(HandleRef jarg1, int index, int count);

  [DllImport("core", EntryPoint="PlaneArr_Insert")]
  public static extern void PlaneArr_Insert(HandleRef jarg1, int index, HandleRef x);

  [DllImport("core", EntryPoint="PlaneArr_InsertRange")]
  public static extern void PlaneArr_InsertRange(HandleRef jarg1, int index, HandleRef values);

  [DllImport("core", EntryPoint="PlaneArr_RemoveAt")]
  public static extern void PlaneArr_RemoveAt(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="PlaneArr_RemoveRange")]
  public static extern void PlaneArr_RemoveRange(HandleRef jarg1, int index, int count);

  /// <summary>
  /// Takes no array handle: it is called with only a value and a count.
  /// </summary>
  [DllImport("core", EntryPoint="PlaneArr_Repeat")]
  public static extern IntPtr PlaneArr_Repeat(HandleRef @value, int count);

  [DllImport("core", EntryPoint="PlaneArr_Reverse__SWIG_0")]
  public static extern void PlaneArr_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="PlaneArr_Reverse__SWIG_1")]
  public static extern void PlaneArr_Reverse__SWIG_1(HandleRef jarg1, int index, int count);

  [DllImport("core", EntryPoint="PlaneArr_SetRange")]
  public static extern void PlaneArr_SetRange(HandleRef jarg1, int index, HandleRef values);

  [DllImport("core", EntryPoint="PropertySet_SWIGUpcast")]
  public static extern IntPtr PropertySet_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_PropertySet")]
  public static extern void delete_PropertySet(HandleRef jarg1);

  /// <summary>
  /// The class type goes by handle.
  /// </summary>
  [DllImport("core", EntryPoint="new_PropertySet__SWIG_0")]
  public static extern IntPtr new_PropertySet__SWIG_0(HandleRef classType);

  [DllImport("core", EntryPoint="new_PropertySet__SWIG_1")]
  public static extern IntPtr new_PropertySet__SWIG_1(HandleRef other);

  /// <summary>
  /// The key goes by handle and the value comes back as a raw pointer.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySet_value")]
  public static extern IntPtr PropertySet_value(HandleRef jarg1, HandleRef key);

  /// <summary>
  /// Both key and data go by handle, and nothing is returned.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySet_setValue")]
  public static extern void PropertySet_setValue(HandleRef jarg1, HandleRef key, HandleRef data);

  [DllImport("core", EntryPoint="PropertySet_ClassType_get")]
  public static extern IntPtr PropertySet_ClassType_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="PropertySet_AllKeys_get")]
  public static extern IntPtr PropertySet_AllKeys_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="PropertySet_AllValues_get")]
  public static extern IntPtr PropertySet_AllValues_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="PropertySetCollection_SWIGUpcast")]
  public static extern IntPtr PropertySetCollection_SWIGUpcast(IntPtr cPtr);

  [DllImport("core", EntryPoint="delete_PropertySetCollection")]
  public static extern void delete_PropertySetCollection(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_PropertySetCollection__SWIG_0")]
  public static extern IntPtr new_PropertySetCollection__SWIG_0();

  [DllImport("core", EntryPoint="new_PropertySetCollection__SWIG_1")]
  public static extern IntPtr new_PropertySetCollection__SWIG_1(HandleRef other);

  /// <summary>
  /// The index is a uint here, whereas the array families take int indices.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySetCollection_propertySet")]
  public static extern IntPtr PropertySetCollection_propertySet(HandleRef jarg1, uint index);

  [DllImport("core", EntryPoint="PropertySetCollection_addPropertySet")]
  public static extern void PropertySetCollection_addPropertySet(HandleRef jarg1, HandleRef propertySet);

  /// <summary>
  /// The class type goes by handle and the count comes back as uint.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySetCollection_countOfType")]
  public static extern uint PropertySetCollection_countOfType(HandleRef jarg1, HandleRef classType);

  /// <summary>
  /// Takes a class type handle and a uint index, and returns a raw pointer.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySetCollection_propertySetOfType")]
  public static extern IntPtr PropertySetCollection_propertySetOfType(HandleRef jarg1, HandleRef classType, uint index);

  /// <summary>
  /// Comes back as a uint.
  /// </summary>
  [DllImport("core", EntryPoint="PropertySetCollection_Count_get")]
  public static extern uint PropertySetCollection_Count_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_Ray")]
  public static extern void delete_Ray(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Ray__SWIG_0")]
  public static extern IntPtr new_Ray__SWIG_0();

  [DllImport("core", EntryPoint="new_Ray__SWIG_1")]
  public static extern IntPtr new_Ray__SWIG_1(HandleRef other);

  /// <summary>
  /// The size is a plain double read by value.
  /// </summary>
  [DllImport("core", EntryPoint="Ray_pointAndLineSizeInPixels")]
  public static extern double Ray_pointAndLineSizeInPixels(HandleRef jarg1);

  [DllImport("core", EntryPoint="Ray_setPointAndLineSizeInPixels")]
  public static extern void Ray_setPointAndLineSizeInPixels(HandleRef jarg1, double sizeInPixels);

  /// <summary>
  /// The value goes by handle, so the wrapper passed in must stay reachable for the call, which the
  /// HandleRef ensures.
  /// </summary>
  [DllImport("core", EntryPoint="Ray_Origin_set")]
  public static extern void Ray_Origin_set(HandleRef jarg1, HandleRef @value);

  [DllImport("core", EntryPoint="Ray_Origin_get")]
  public static extern IntPtr Ray_Origin_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Ray_Direction_set")]
  public static extern void Ray_Direction_set(HandleRef jarg1, HandleRef @value);

  [DllImport("core", EntryPoint="Ray_Direction_get")]
  public static extern IntPtr Ray_Direction_get(HandleRef jarg1);

  /// <summary>
  /// VariantArr and Vec3d call their delete entry point only from an owning Dispose, so this one
  /// runs only if the managed side owns the object.
  /// </summary>
  [DllImport("core", EntryPoint="delete_RefCountedObject")]
  public static extern void delete_RefCountedObject(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_RefCountedObject")]
  public static extern IntPtr new_RefCountedObject();

  /// <summary>
  /// core.instance and core.logManager call addRef right after wrapping a non-null result as owned,
  /// so each such wrapper holds a reference of its own.
  /// </summary>
  [DllImport("core", EntryPoint="RefCountedObject_addRef")]
  public static extern void RefCountedObject_addRef(HandleRef jarg1);

  /// <summary>
  /// Called with only the handle and returns nothing.
  /// </summary>
  [DllImport("core", EntryPoint="RefCountedObject_release")]
  public static extern void RefCountedObject_release(HandleRef jarg1);

  /// <summary>
  /// Returns the count as a signed int.
  /// </summary>
  [DllImport("core", EntryPoint="RefCountedObject_refCount")]
  public static extern int RefCountedObject_refCount(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("core", EntryPoint="RefCountedObject_setRefCountZero")]
  public static extern void RefCountedObject_setRefCountZero(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_Str")]
  public static extern void delete_Str(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_Str__SWIG_0")]
  public static extern IntPtr new_Str__SWIG_0();

  [DllImport("core", EntryPoint="new_Str__SWIG_1")]
  public static extern IntPtr new_Str__SWIG_1(HandleRef other);

  /// <summary>
  /// Program builds its Str through this form from the joined command-line text. The text is
  /// marshalled with the default Ansi CharSet.
  /// </summary>
  [DllImport("core", EntryPoint="new_Str__SWIG_2")]
  public static extern IntPtr new_Str__SWIG_2(string theString);

  /// <summary>
  /// With the default Ansi CharSet, the char crosses as a single byte.
  /// </summary>
  [DllImport("core", EntryPoint="new_Str__SWIG_3")]
  public static extern IntPtr new_Str__SWIG_3(char c);

  /// <summary>
  /// Returns a pointer to a new Str rather than changing the one passed in, which is why Program
  /// can chain simplified and toUpper.
  /// </summary>
  [DllImport("core", EntryPoint="Str_toLower")]
  public static extern IntPtr Str_toLower(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_toUpper")]
  public static extern IntPtr Str_toUpper(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_trimmedRight")]
  public static extern IntPtr Str_trimmedRight(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_trimmedLeft")]
  public static extern IntPtr Str_trimmedLeft(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_trimmed")]
  public static extern IntPtr Str_trimmed(HandleRef jarg1);

  /// <summary>
  /// Like the other transforms above, it returns a new pointer.
  /// </summary>
  [DllImport("core", EntryPoint="Str_simplified")]
  public static extern IntPtr Str_simplified(HandleRef jarg1);

  /// <summary>
  /// _0 takes a delimiter Str by handle and _1 takes nothing beyond the Str itself.
  /// </summary>
  [DllImport("core", EntryPoint="Str_split__SWIG_0")]
  public static extern IntPtr Str_split__SWIG_0(HandleRef jarg1, HandleRef delimiters);

  [DllImport("core", EntryPoint="Str_split__SWIG_1")]
  public static extern IntPtr Str_split__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The start position and the result are uint, so "not found" cannot be -1, and Program compares
  /// the result with Str.npos instead.
  /// </summary>
  [DllImport("core", EntryPoint="Str_find__SWIG_0")]
  public static extern uint Str_find__SWIG_0(HandleRef jarg1, HandleRef str, uint start);

  /// <summary>
  /// Has no start argument.
  /// </summary>
  [DllImport("core", EntryPoint="Str_find__SWIG_1")]
  public static extern uint Str_find__SWIG_1(HandleRef jarg1, HandleRef str);

  [DllImport("core", EntryPoint="Str_startsWith")]
  public static extern bool Str_startsWith(HandleRef jarg1, HandleRef str);

  /// <summary>
  /// _0 takes a start and a length as uint, and _1 takes only a start.
  /// </summary>
  [DllImport("core", EntryPoint="Str_subStr__SWIG_0")]
  public static extern IntPtr Str_subStr__SWIG_0(HandleRef jarg1, uint start, uint length);

  [DllImport("core", EntryPoint="Str_subStr__SWIG_1")]
  public static extern IntPtr Str_subStr__SWIG_1(HandleRef jarg1, uint start);

  /// <summary>
  /// Returns void, unlike the transforms above that return a new pointer.
  /// </summary>
  [DllImport("core", EntryPoint="Str_replace")]
  public static extern void Str_replace(HandleRef jarg1, HandleRef before, HandleRef after);

  /// <summary>
  /// The marshaller copies the returned text into a new managed string.
  /// </summary>
  [DllImport("core", EntryPoint="Str_c_str")]
  public static extern string Str_c_str(HandleRef jarg1);

  /// <summary>
  /// Returns a managed string, like Str_c_str.
  /// </summary>
  [DllImport("core", EntryPoint="Str_toUtf8")]
  public static extern string Str_toUtf8(HandleRef jarg1);

  /// <summary>
  /// There are eight number forms, int, uint, three float forms and three double forms, and the
  /// shorter float and double forms drop precision and then format. Str_number__SWIG_1 is the only
  /// form taking uint, the type Program passes as a position.
  /// </summary>
  [DllImport("core", EntryPoint="Str_number__SWIG_0")]
  public static extern IntPtr Str_number__SWIG_0(int n);

  [DllImport("core", EntryPoint="Str_number__SWIG_1")]
  public static extern IntPtr Str_number__SWIG_1(uint n);

  [DllImport("core", EntryPoint="Str_number__SWIG_2")]
  public static extern IntPtr Str_number__SWIG_2(float n, char format, int precision);

  [DllImport("core", EntryPoint="Str_number__SWIG_3")]
  public static extern IntPtr Str_number__SWIG_3(float n, char format);

  [DllImport("core", EntryPoint="Str_number__SWIG_4")]
  public static extern IntPtr Str_number__SWIG_4(float n);

  /// <summary>
  /// Takes a double with a format char and an int precision, and the format char crosses as one
  /// byte.
  /// </summary>
  [DllImport("core", EntryPoint="Str_number__SWIG_5")]
  public static extern IntPtr Str_number__SWIG_5(double n, char format, int precision);

  [DllImport("core", EntryPoint="Str_number__SWIG_6")]
  public static extern IntPtr Str_number__SWIG_6(double n, char format);

  [DllImport("core", EntryPoint="Str_number__SWIG_7")]
  public static extern IntPtr Str_number__SWIG_7(double n);

  /// <summary>
  /// Each conversion has two forms: _0 takes only the handle, and _1 adds an argument of the result
  /// type.
  /// </summary>
  [DllImport("core", EntryPoint="Str_toDouble__SWIG_0")]
  public static extern double Str_toDouble__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_toDouble__SWIG_1")]
  public static extern double Str_toDouble__SWIG_1(HandleRef jarg1, double defaultValue);

  [DllImport("core", EntryPoint="Str_toFloat__SWIG_0")]
  public static extern float Str_toFloat__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_toFloat__SWIG_1")]
  public static extern float Str_toFloat__SWIG_1(HandleRef jarg1, float defaultValue);

  [DllImport("core", EntryPoint="Str_toInt__SWIG_0")]
  public static extern int Str_toInt__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_toInt__SWIG_1")]
  public static extern int Str_toInt__SWIG_1(HandleRef jarg1, int defaultValue);

  [DllImport("core", EntryPoint="Str_toUInt__SWIG_0")]
  public static extern uint Str_toUInt__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="Str_toUInt__SWIG_1")]
  public static extern uint Str_toUInt__SWIG_1(HandleRef jarg1, uint defaultValue);

  /// <summary>
  /// There are twenty-two arg forms, grouped by the value type, Str, char, int, uint, float and
  /// double. Each group starts with its longest form and drops trailing parameters one at a time.
  /// </summary>
  [DllImport("core", EntryPoint="Str_arg__SWIG_0")]
  public static extern IntPtr Str_arg__SWIG_0(HandleRef jarg1, HandleRef a, int fieldWidth, char fillChar);

  [DllImport("core", EntryPoint="Str_arg__SWIG_1")]
  public static extern IntPtr Str_arg__SWIG_1(HandleRef jarg1, HandleRef a, int fieldWidth);

  /// <summary>
  /// The shortest Str form, which passes only the replacement Str by handle.
  /// </summary>
  [DllImport("core", EntryPoint="Str_arg__SWIG_2")]
  public static extern IntPtr Str_arg__SWIG_2(HandleRef jarg1, HandleRef a);

  [DllImport("core", EntryPoint="Str_arg__SWIG_3")]
  public static extern IntPtr Str_arg__SWIG_3(HandleRef jarg1, char a, int fieldWidth, char fillChar);

  [DllImport("core", EntryPoint="Str_arg__SWIG_4")]
  public static extern IntPtr Str_arg__SWIG_4(HandleRef jarg1, char a, int fieldWidth);

  [DllImport("core", EntryPoint="Str_arg__SWIG_5")]
  public static extern IntPtr Str_arg__SWIG_5(HandleRef jarg1, char a);

  [DllImport("core", EntryPoint="Str_arg__SWIG_6")]
  public static extern IntPtr Str_arg__SWIG_6(HandleRef jarg1, int a, int fieldWidth, char fillChar);

  [DllImport("core", EntryPoint="Str_arg__SWIG_7")]
  public static extern IntPtr Str_arg__SWIG_7(HandleRef jarg1, int a, int fieldWidth);

  /// <summary>
  /// Takes a plain int, the type of Program's words.Count.
  /// </summary>
  [DllImport("core", EntryPoint="Str_arg__SWIG_8")]
  public static extern IntPtr Str_arg__SWIG_8(HandleRef jarg1, int a);

  [DllImport("core", EntryPoint="Str_arg__SWIG_9")]
  public static extern IntPtr Str_arg__SWIG_9(HandleRef jarg1, uint a, int fieldWidth, char fillChar);

  [DllImport("core", EntryPoint="Str_arg__SWIG_10")]
  public static extern IntPtr Str_arg__SWIG_10(HandleRef jarg1, uint a, int fieldWidth);

  [DllImport("core", EntryPoint="Str_arg__SWIG_11")]
  public static extern IntPtr Str_arg__SWIG_11(HandleRef jarg1, uint a);

  [DllImport("core", EntryPoint="Str_arg__SWIG_12")]
  public static extern IntPtr Str_arg__SWIG_12(HandleRef jarg1, float a, int fieldWidth, char format, int precision, char fillChar);

  [DllImport("core", EntryPoint="Str_arg__SWIG_13")]
  public static extern IntPtr Str_arg__SWIG_13(HandleRef jarg1, float a, int fieldWidth, char format, int precision);

  [DllImport("core", EntryPoint="Str_arg__SWIG_14")]
  public static extern IntPtr Str_arg__SWIG_14(HandleRef jarg1, float a, int fieldWidth, char format);

  [DllImport("core", EntryPoint="Str_arg__SWIG_15")]
  public static extern IntPtr Str_arg__SWIG_15(HandleRef jarg1, float a, int fieldWidth);

  [DllImport("core", EntryPoint="Str_arg__SWIG_16")]
  public static extern IntPtr Str_arg__SWIG_16(HandleRef jarg1, float a);

  [DllImport("core", EntryPoint="Str_arg__SWIG_17")]
  public static extern IntPtr Str_arg__SWIG_17(HandleRef jarg1, double a, int fieldWidth, char format, int precision, char fillChar);

  /// <summary>
  /// Of all the forms, this is the only one taking a double, a field width, a format and a
  /// precision with no fill character, the shape of Program's arg(value, 0, 'f', 2).
  /// </summary>
  [DllImport("core", EntryPoint="Str_arg__SWIG_18")]
  public static extern IntPtr Str_arg__SWIG_18(HandleRef jarg1, double a, int fieldWidth, char format, int precision);

  [DllImport("core", EntryPoint="Str_arg__SWIG_19")]
  public static extern IntPtr Str_arg__SWIG_19(HandleRef jarg1, double a, int fieldWidth, char format);

  [DllImport("core", EntryPoint="Str_arg__SWIG_20")]
  public static extern IntPtr Str_arg__SWIG_20(HandleRef jarg1, double a, int fieldWidth);

  /// <summary>
  /// Takes only the double.
  /// </summary>
  [DllImport("core", EntryPoint="Str_arg__SWIG_21")]
  public static extern IntPtr Str_arg__SWIG_21(HandleRef jarg1, double a);

  [DllImport("core", EntryPoint="Str_swap")]
  public static extern void Str_swap(HandleRef jarg1, HandleRef other);

  /// <summary>
  /// The wildcard goes by handle.
  /// </summary>
  [DllImport("core", EntryPoint="Str_matches")]
  public static extern bool Str_matches(HandleRef jarg1, HandleRef wildcard);

  /// <summary>
  /// Takes no handle and returns the uint value that find results are compared against.
  /// </summary>
  [DllImport("core", EntryPoint="Str_npos_get")]
  public static extern uint Str_npos_get();

  /// <summary>
  /// Returns nothing.
  /// </summary>
  [DllImport("core", EntryPoint="Str_add")]
  public static extern void Str_add(HandleRef jarg1, HandleRef other);

  /// <summary>
  /// lessThan and moreThan are two separate entry points, each returning bool.
  /// </summary>
  [DllImport("core", EntryPoint="Str_lessThan")]
  public static extern bool Str_lessThan(HandleRef jarg1, HandleRef other);

  [DllImport("core", EntryPoint="Str_moreThan")]
  public static extern bool Str_moreThan(HandleRef jarg1, HandleRef other);

  [DllImport("core", EntryPoint="Str_IsEmpty_get")]
  public static extern bool Str_IsEmpty_get(HandleRef jarg1);

  /// <summary>
  /// Returns a uint size, which Program casts to int.
  /// </summary>
  [DllImport("core", EntryPoint="Str_Size_get")]
  public static extern uint Str_Size_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_StrArr")]
  public static extern void delete_StrArr(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_StrArr__SWIG_0")]
  public static extern IntPtr new_StrArr__SWIG_0();

  [DllImport("core", EntryPoint="new_StrArr__SWIG_1")]
  public static extern IntPtr new_StrArr__SWIG_1(HandleRef other);

  /// <summary>
  /// The capacity is an int here, while StrArr_reserve takes uint.
  /// </summary>
  [DllImport("core", EntryPoint="new_StrArr__SWIG_2")]
  public static extern IntPtr new_StrArr__SWIG_2(int capacity);

  [DllImport("core", EntryPoint="StrArr_Clear")]
  public static extern void StrArr_Clear(HandleRef jarg1);

  [DllImport("core", EntryPoint="StrArr_Add")]
  public static extern void StrArr_Add(HandleRef jarg1, HandleRef x);

  [DllImport("core", EntryPoint="StrArr_size")]
  public static extern uint StrArr_size(HandleRef jarg1);

  [DllImport("core", EntryPoint="StrArr_capacity")]
  public static extern uint StrArr_capacity(HandleRef jarg1);

  [DllImport("core", EntryPoint="StrArr_reserve")]
  public static extern void StrArr_reserve(HandleRef jarg1, uint n);

  /// <summary>
  /// Both getitem forms return a raw pointer, and the wrapper's ownership choice separates them.
  /// </summary>
  [DllImport("core", EntryPoint="StrArr_getitemcopy")]
  public static extern IntPtr StrArr_getitemcopy(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="StrArr_getitem")]
  public static extern IntPtr StrArr_getitem(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="StrArr_setitem")]
  public static extern void StrArr_setitem(HandleRef jarg1, int index, HandleRef val);

  [DllImport("core", EntryPoint="StrArr_AddRange")]
  public static extern void StrArr_AddRange(HandleRef jarg1, HandleRef values);

  [DllImport("core", EntryPoint="StrArr_GetRange")]
  public static extern IntPtr StrArr_GetRange(HandleRef jarg1, int index, int count);

  [DllImport("core", EntryPoint="StrArr_Insert")]
  public static extern void StrArr_Insert(HandleRef jarg1, int index, HandleRef x);

  [DllImport("core", EntryPoint="StrArr_InsertRange")]
  public static extern void StrArr_InsertRange(HandleRef jarg1, int index, HandleRef values);

  [DllImport("core", EntryPoint="StrArr_RemoveAt")]
  public static extern void StrArr_RemoveAt(HandleRef jarg1, int index);

  [DllImport("core", EntryPoint="StrArr_RemoveRange")]
  public static extern void StrArr_RemoveRange(HandleRef jarg1, int index, int count);

  /// <summary>
  /// Takes no array handle, only a value handle and a count.
  /// </summary>
  [DllImport("core", EntryPoint="StrArr_Repeat")]
  public static extern IntPtr StrArr_Repeat(HandleRef @value, int count);

  [DllImport("core", EntryPoint="StrArr_Reverse__SWIG_0")]
  public static extern void StrArr_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("core", EntryPoint="StrArr_Reverse__SWIG_1")]
  public static extern void StrArr_Reverse__SWIG_1(HandleRef jarg1, int index, int count);

  [DllImport("core", EntryPoint="StrArr_SetRange")]
  public static extern void StrArr_SetRange(HandleRef jarg1, int index, HandleRef values);

  [DllImport("core", EntryPoint="delete_SymmetricTensor")]
  public static extern void delete_SymmetricTensor(HandleRef jarg1);

  [DllImport("core", EntryPoint="new_SymmetricTensor__SWIG_0")]
  public static extern IntPtr new_SymmetricTensor__SWIG_0();

  [DllImport("core", EntryPoint="new_SymmetricTensor__SWIG_1")]
  public static extern IntPtr new_SymmetricTensor__SWIG_1(HandleRef other);

  /// <summary>
  /// The six components are passed in xx, yy, zz, xy, yz, zx order, and SymmetricTensor_set takes
  /// the same order.
  /// </summary>
  [DllImport("core", EntryPoint="new_SymmetricTensor__SWIG_2")]
  public static extern IntPtr new_SymmetricTensor__SWIG_2(double xx, double yy, double zz, double xy, double yz, double zx);

  [DllImport("core", EntryPoint="SymmetricTensor_set")]
  public static extern void SymmetricTensor_set(HandleRef jarg1, double xx, double yy, double zz, double xy, double yz, double zx);

  /// <summary>
  /// Returns a double by value.
  /// </summary>
  [DllImport("core", EntryPoint="SymmetricTensor_trace")]
  public static extern double SymmetricTensor_trace(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_deviator")]
  public static extern IntPtr SymmetricTensor_deviator(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so it is called without an instance.
  /// </summary>
  [DllImport("core", EntryPoint="SymmetricTensor_identity")]
  public static extern IntPtr SymmetricTensor_identity();

  [DllImport("core", EntryPoint="SymmetricTensor_vonMises")]
  public static extern double SymmetricTensor_vonMises(HandleRef jarg1);

  /// <summary>
  /// Each principal value is fetched by a separate call.
  /// </summary>
  [DllImport("core", EntryPoint="SymmetricTensor_firstPrincipalValue")]
  public static extern double SymmetricTensor_firstPrincipalValue(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_secondPrincipalValue")]
  public static extern double SymmetricTensor_secondPrincipalValue(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_thirdPrincipalValue")]
  public static extern double SymmetricTensor_thirdPrincipalValue(HandleRef jarg1);

  /// <summary>
  /// Each principal vector comes back as a raw pointer to wrap.
  /// </summary>
  [DllImport("core", EntryPoint="SymmetricTensor_firstPrincipalVector")]
  public static extern IntPtr SymmetricTensor_firstPrincipalVector(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_secondPrincipalVector")]
  public static extern IntPtr SymmetricTensor_secondPrincipalVector(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_thirdPrincipalVector")]
  public static extern IntPtr SymmetricTensor_thirdPrincipalVector(HandleRef jarg1);

  /// <summary>
  /// Each of the six components has its own setter and getter, each taking or returning a double.
  /// </summary>
  [DllImport("core", EntryPoint="SymmetricTensor_XX_set")]
  public static extern void SymmetricTensor_XX_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_XX_get")]
  public static extern double SymmetricTensor_XX_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_YY_set")]
  public static extern void SymmetricTensor_YY_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_YY_get")]
  public static extern double SymmetricTensor_YY_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_ZZ_set")]
  public static extern void SymmetricTensor_ZZ_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_ZZ_get")]
  public static extern double SymmetricTensor_ZZ_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_XY_set")]
  public static extern void SymmetricTensor_XY_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_XY_get")]
  public static extern double SymmetricTensor_XY_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_YZ_set")]
  public static extern void SymmetricTensor_YZ_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_YZ_get")]
  public static extern double SymmetricTensor_YZ_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="SymmetricTensor_ZX_set")]
  public static extern void SymmetricTensor_ZX_set(HandleRef jarg1, double @value);

  [DllImport("core", EntryPoint="SymmetricTensor_ZX_get")]
  public static extern double SymmetricTensor_ZX_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="delete_Variant")]
  public static extern void delete_Variant(HandleRef jarg1);

  /// <summary>
  /// Variant has twelve constructor forms: none, a copy by handle, five scalar types, three handle
  /// forms, a string and an array handle.
  /// </summary>
  [DllImport("core", EntryPoint="new_Variant__SWIG_0")]
  public static extern IntPtr new_Variant__SWIG_0();

  [DllImport("core", EntryPoint="new_Variant__SWIG_1")]
  public static extern IntPtr new_Variant__SWIG_1(HandleRef other);

  [DllImport("core", EntryPoint="new_Variant__SWIG_2")]
  public static extern IntPtr new_Variant__SWIG_2(int val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_3")]
  public static extern IntPtr new_Variant__SWIG_3(uint val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_4")]
  public static extern IntPtr new_Variant__SWIG_4(double val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_5")]
  public static extern IntPtr new_Variant__SWIG_5(float val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_6")]
  public static extern IntPtr new_Variant__SWIG_6(bool val);

  /// <summary>
  /// Forms _7, _8 and _9 all take a HandleRef, so the native type behind each is fixed by which
  /// entry point is called, not by the handle itself.
  /// </summary>
  [DllImport("core", EntryPoint="new_Variant__SWIG_7")]
  public static extern IntPtr new_Variant__SWIG_7(HandleRef val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_8")]
  public static extern IntPtr new_Variant__SWIG_8(HandleRef val);

  [DllImport("core", EntryPoint="new_Variant__SWIG_9")]
  public static extern IntPtr new_Variant__SWIG_9(HandleRef val);

  /// <summary>
  /// The string is marshalled with the default Ansi CharSet.
  /// </summary>
  [DllImport("core", EntryPoint="new_Variant__SWIG_10")]
  public static extern IntPtr new_Variant__SWIG_10(string val);

  /// <summary>
  /// The array goes by handle.
  /// </summary>
  [DllImport("core", EntryPoint="new_Variant__SWIG_11")]
  public static extern IntPtr new_Variant__SWIG_11(HandleRef arr);

  /// <summary>
  /// Each typed getter is its own entry point and returns its value by value, while the Vec3d,
  /// Color3f, string and array getters return raw pointers.
  /// </summary>
  [DllImport("core", EntryPoint="Variant_getInt")]
  public static extern int Variant_getInt(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getUInt")]
  public static extern uint Variant_getUInt(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getDouble")]
  public static extern double Variant_getDouble(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getFloat")]
  public static extern float Variant_getFloat(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getBool")]
  public static extern bool Variant_getBool(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getVec3d")]
  public static extern IntPtr Variant_getVec3d(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getColor3f")]
  public static extern IntPtr Variant_getColor3f(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getString")]
  public static extern IntPtr Variant_getString(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_getArray")]
  public static extern IntPtr Variant_getArray(HandleRef jarg1);

  /// <summary>
  /// The type comes back as a plain int.
  /// </summary>
  [DllImport("core", EntryPoint="Variant_Type_get")]
  public static extern int Variant_Type_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Variant_IsValid_get")]
  public static extern bool Variant_IsValid_get(HandleRef jarg1);

  /// <summary>
  /// Called from Vec3d.Dispose(bool) only while the wrapper owns the vector.
  /// </summary>
  [DllImport("core", EntryPoint="delete_Vec3d")]
  public static extern void delete_Vec3d(HandleRef jarg1);

  /// <summary>
  /// Vec3d's parameterless constructor calls this and wraps the result as owned.
  /// </summary>
  [DllImport("core", EntryPoint="new_Vec3d__SWIG_0")]
  public static extern IntPtr new_Vec3d__SWIG_0();

  [DllImport("core", EntryPoint="new_Vec3d__SWIG_1")]
  public static extern IntPtr new_Vec3d__SWIG_1(double x, double y, double z);

  /// <summary>
  /// Vec3d.X calls this on every read. The getters X, Y and Z are the only Vec3d members in this
  /// class besides the two constructors and the delete.
  /// </summary>
  [DllImport("core", EntryPoint="Vec3d_X_get")]
  public static extern double Vec3d_X_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Vec3d_Y_get")]
  public static extern double Vec3d_Y_get(HandleRef jarg1);

  [DllImport("core", EntryPoint="Vec3d_Z_get")]
  public static extern double Vec3d_Z_get(HandleRef jarg1);

  /// <summary>
  /// Called from VariantArr.Dispose(bool) only while the wrapper owns the array.
  /// </summary>
  [DllImport("core", EntryPoint="delete_VariantArr")]
  public static extern void delete_VariantArr(HandleRef jarg1);

  /// <summary>
  /// VariantArr's public constructor calls this and wraps the result as owned.
  /// </summary>
  [DllImport("core", EntryPoint="new_VariantArr")]
  public static extern IntPtr new_VariantArr();

  /// <summary>
  /// The element goes by handle.
  /// </summary>
  [DllImport("core", EntryPoint="VariantArr_Add")]
  public static extern void VariantArr_Add(HandleRef jarg1, HandleRef x);

  /// <summary>
  /// Returns uint, which VariantArr.Count casts to int.
  /// </summary>
  [DllImport("core", EntryPoint="VariantArr_size")]
  public static extern uint VariantArr_size(HandleRef jarg1);

  /// <summary>
  /// The index is an int with no managed range check, and VariantArr wraps the returned pointer
  /// without ownership.
  /// </summary>
  [DllImport("core", EntryPoint="VariantArr_getitem")]
  public static extern IntPtr VariantArr_getitem(HandleRef jarg1, int index);

  /// <summary>
  /// Takes no arguments. core.instance turns a zero pointer into null, and otherwise wraps the
  /// pointer as owned and adds a reference.
  /// </summary>
  [DllImport("core", EntryPoint="instance")]
  public static extern IntPtr instance();

  /// <summary>
  /// core.logManager handles the result in the same way: zero becomes null, and anything else is
  /// wrapped as owned with an extra reference.
  /// </summary>
  [DllImport("core", EntryPoint="logManager")]
  public static extern IntPtr logManager();
}

}
