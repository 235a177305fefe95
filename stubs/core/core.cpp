// Stand-in for the native core library: exceptions raised into C#, reference counting, the Instance
// and its InitializationOptions.
#include "core.h"
#include <cstdio>
#include <cstdlib>
#include <cstring>

typedef void (*ExceptionCallback)(const char* message, const char* paramName);
static ExceptionCallback applicationCallback, argumentCallback, argumentOutOfRangeCallback;

EXPORT void SWIGRegisterExceptionCallbacks_core(ExceptionCallback application, ExceptionCallback argument,
                                                ExceptionCallback argumentOutOfRange) {
  applicationCallback = application;
  argumentCallback = argument;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

void raiseApplicationException(const std::string& message) { applicationCallback(message.c_str(), nullptr); }
void raiseArgumentException(const std::string& message, const char* paramName) { argumentCallback(message.c_str(), paramName); }
void raiseArgumentOutOfRangeException(const char* paramName, const std::string& message) {
  argumentOutOfRangeCallback(message.c_str(), paramName);
}

char* returnedText(const std::string& text) { return strdup(text.c_str()); }

Instance* theInstance() {
  static Instance* instance = newOwned(new Instance());
  return instance;
}

void failedAssertion(const std::string& message) {
  switch (theInstance()->options.failedAssertAction) {
    case 0: return;  // NO_ACTION
    case 1: raiseApplicationException("Assertion failed: " + message); return;
    default:  // WRITE_CONSOLE_ABORT; SHOW_INTERACTIVE_DIALOG has no dialog here
      printf("Assertion failed: %s\n", message.c_str());
      fflush(stdout);
      abort();
  }
}

EXPORT RefCountedObject* new_RefCountedObject() { return newOwned(new RefCountedObject()); }
EXPORT void delete_RefCountedObject(RefCountedObject* self) { self->release(); }
EXPORT void RefCountedObject_addRef(RefCountedObject* self) { self->addRef(); }
EXPORT void RefCountedObject_release(RefCountedObject* self) { self->release(); }
EXPORT int RefCountedObject_refCount(RefCountedObject* self) { return self->count; }
EXPORT void RefCountedObject_setRefCountZero(RefCountedObject* self) { self->count = 0; }

EXPORT Instance* instance() { return theInstance(); }
EXPORT RefCountedObject* Instance_SWIGUpcast(Instance* self) { return self; }
EXPORT void delete_Instance(Instance* self) { self->release(); }

static const unsigned VERSION = 10000;  // major * 10000 + minor * 100 + patch

EXPORT unsigned Instance_Version_get(Instance*) { return VERSION; }
EXPORT Str* Instance_VersionString_get(Instance*) {
  return new Str(std::to_string(VERSION / 10000) + "." + std::to_string(VERSION / 100 % 100) + "." + std::to_string(VERSION % 100));
}
EXPORT InitializationOptions* Instance_initializationOptions(Instance* self) { return &self->options; }
// The stand-in holds no licence.
EXPORT Str* Instance_licenseString(Instance*) { return new Str(); }

EXPORT InitializationOptions* new_InitializationOptions__SWIG_0(InitializationOptions* other) { return new InitializationOptions(*other); }
EXPORT InitializationOptions* new_InitializationOptions__SWIG_1() { return new InitializationOptions(); }
EXPORT void delete_InitializationOptions(InitializationOptions* self) { delete self; }
EXPORT int InitializationOptions_failedAssertAction(InitializationOptions* self) { return self->failedAssertAction; }
EXPORT void InitializationOptions_setFailedAssertAction(InitializationOptions* self, int action) { self->failedAssertAction = action; }

EXPORT Vec3d* new_Vec3d__SWIG_0() { return new Vec3d(); }
EXPORT Vec3d* new_Vec3d__SWIG_1(double x, double y, double z) { return new Vec3d(x, y, z); }
EXPORT void delete_Vec3d(Vec3d* self) { delete self; }
EXPORT double Vec3d_X_get(Vec3d* self) { return self->x; }
EXPORT double Vec3d_Y_get(Vec3d* self) { return self->y; }
EXPORT double Vec3d_Z_get(Vec3d* self) { return self->z; }
