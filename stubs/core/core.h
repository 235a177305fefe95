// Stand-in for the native core library: the shared declarations of its parts.
// Each exported function has the name of its corePINVOKE member; a C# HandleRef arrives as a pointer.
#pragma once
#include <algorithm>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

// Raise a managed exception as pending through the callbacks that corePINVOKE registered.
void raiseApplicationException(const std::string& message);
void raiseArgumentException(const std::string& message, const char* paramName);
void raiseArgumentOutOfRangeException(const char* paramName, const std::string& message);

// A broken precondition: handled by the Instance's FailedAssertAction (THROW_EXCEPTION raises a
// pending exception, WRITE_CONSOLE_ABORT and SHOW_INTERACTIVE_DIALOG write and abort, NO_ACTION goes
// on). The caller then returns a neutral value.
void failedAssertion(const std::string& message);

// Text returned to C# as string: the marshaller frees it with free().
char* returnedText(const std::string& text);

// An object starts at count 0; new_X takes one reference for its wrapper, delete_X releases one.
struct RefCountedObject {
  int count = 0;
  virtual ~RefCountedObject() {}
  void addRef() { ++count; }
  void release() { if (--count <= 0) delete this; }
};

template <class T> T* newOwned(T* object) { object->addRef(); return object; }

struct Str {
  std::string s;
  Str() {}
  Str(const std::string& text) : s(text) {}
};

struct Vec3d {
  double x = 0, y = 0, z = 0;
  Vec3d() {}
  Vec3d(double x, double y, double z) : x(x), y(y), z(z) {}
};

struct InitializationOptions {
  int failedAssertAction = 1;  // THROW_EXCEPTION
};

struct Instance : RefCountedObject {
  InitializationOptions options;
};

// The library's one Instance; the library holds a reference of its own, so it is never freed.
Instance* theInstance();

// The array shared by StrArr, Mat4dArr, PlaneArr and VariantArr, following .NET List rules.
template <class T> struct Arr {
  std::vector<T> items;

  static bool checkIndex(int index, size_t size) {
    if (index >= 0 && (size_t)index < size) return true;
    raiseArgumentOutOfRangeException("index", "Index was out of range.");
    return false;
  }
  static bool checkRange(int index, int count, size_t size) {
    if (index < 0) { raiseArgumentOutOfRangeException("index", "Value is less than zero."); return false; }
    if (count < 0) { raiseArgumentOutOfRangeException("count", "Value is less than zero."); return false; }
    if ((size_t)index + (size_t)count > size) { raiseArgumentException("Offset and length were out of bounds.", ""); return false; }
    return true;
  }
  T* getitem(int index) { return checkIndex(index, items.size()) ? &items[index] : nullptr; }
  T* getitemcopy(int index) { return checkIndex(index, items.size()) ? new T(items[index]) : nullptr; }
  void setitem(int index, const T* value) { if (checkIndex(index, items.size())) items[index] = *value; }
  void insertRange(int index, std::vector<T> values) {  // a copy: the values may be this array's own
    if (index < 0 || (size_t)index > items.size()) raiseArgumentOutOfRangeException("index", "Index was out of range.");
    else items.insert(items.begin() + index, values.begin(), values.end());
  }
  Arr* getRange(int index, int count) {
    if (!checkRange(index, count, items.size())) return nullptr;
    Arr* range = new Arr();
    range->items.assign(items.begin() + index, items.begin() + index + count);
    return range;
  }
  void removeRange(int index, int count) {
    if (checkRange(index, count, items.size())) items.erase(items.begin() + index, items.begin() + index + count);
  }
  void reverse(int index, int count) {
    if (checkRange(index, count, items.size())) std::reverse(items.begin() + index, items.begin() + index + count);
  }
  void setRange(int index, const std::vector<T>& values) {
    if (index < 0) raiseArgumentOutOfRangeException("index", "Value is less than zero.");
    else if ((size_t)index + values.size() > items.size()) raiseArgumentOutOfRangeException("index", "Index and count exceed the list.");
    else std::copy(values.begin(), values.end(), items.begin() + index);
  }
  static Arr* newWithCapacity(int capacity) {
    if (capacity < 0) { raiseArgumentOutOfRangeException("capacity", "Value is less than zero."); return nullptr; }
    Arr* arr = new Arr();
    arr->items.reserve(capacity);
    return arr;
  }
  static Arr* repeat(const T* value, int count) {
    if (count < 0) { raiseArgumentOutOfRangeException("count", "Value is less than zero."); return nullptr; }
    Arr* arr = new Arr();
    arr->items.assign(count, *value);
    return arr;
  }
};

// The members that each array wrapper (StrArr.cs, Mat4dArr.cs, PlaneArr.cs) calls.
#define ARR_LIST_EXPORTS(NAME, T) \
  typedef Arr<T> NAME; \
  EXPORT NAME* new_##NAME##__SWIG_0() { return new NAME(); } \
  EXPORT NAME* new_##NAME##__SWIG_1(NAME* other) { return new NAME(*other); } \
  EXPORT NAME* new_##NAME##__SWIG_2(int capacity) { return NAME::newWithCapacity(capacity); } \
  EXPORT void delete_##NAME(NAME* self) { delete self; } \
  EXPORT void NAME##_Clear(NAME* self) { self->items.clear(); } \
  EXPORT void NAME##_Add(NAME* self, T* x) { self->items.push_back(*x); } \
  EXPORT unsigned NAME##_size(NAME* self) { return self->items.size(); } \
  EXPORT unsigned NAME##_capacity(NAME* self) { return self->items.capacity(); } \
  EXPORT void NAME##_reserve(NAME* self, unsigned n) { self->items.reserve(n); } \
  EXPORT T* NAME##_getitemcopy(NAME* self, int index) { return self->getitemcopy(index); } \
  EXPORT T* NAME##_getitem(NAME* self, int index) { return self->getitem(index); } \
  EXPORT void NAME##_setitem(NAME* self, int index, T* val) { self->setitem(index, val); } \
  EXPORT void NAME##_AddRange(NAME* self, NAME* values) { self->insertRange(self->items.size(), values->items); } \
  EXPORT NAME* NAME##_GetRange(NAME* self, int index, int count) { return self->getRange(index, count); } \
  EXPORT void NAME##_Insert(NAME* self, int index, T* x) { self->insertRange(index, std::vector<T>(1, *x)); } \
  EXPORT void NAME##_InsertRange(NAME* self, int index, NAME* values) { self->insertRange(index, values->items); } \
  EXPORT void NAME##_RemoveAt(NAME* self, int index) { if (NAME::checkIndex(index, self->items.size())) self->items.erase(self->items.begin() + index); } \
  EXPORT void NAME##_RemoveRange(NAME* self, int index, int count) { self->removeRange(index, count); } \
  EXPORT NAME* NAME##_Repeat(T* value, int count) { return NAME::repeat(value, count); } \
  EXPORT void NAME##_Reverse__SWIG_0(NAME* self) { std::reverse(self->items.begin(), self->items.end()); } \
  EXPORT void NAME##_Reverse__SWIG_1(NAME* self, int index, int count) { self->reverse(index, count); } \
  EXPORT void NAME##_SetRange(NAME* self, int index, NAME* values) { self->setRange(index, values->items); }
