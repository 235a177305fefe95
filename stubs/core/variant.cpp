// Stand-in for the native core library: Color3f, Variant, VariantArr, PropertySet and
// PropertySetCollection.
#include "core.h"
#include <memory>
#include <utility>
#include <variant>

struct Color3f {
  float r = 0, g = 0, b = 0;
};

EXPORT Color3f* new_Color3f__SWIG_0() { return new Color3f(); }
EXPORT Color3f* new_Color3f__SWIG_1(Color3f* other) { return new Color3f(*other); }
EXPORT Color3f* new_Color3f__SWIG_2(float r, float g, float b) { return new Color3f{r, g, b}; }
EXPORT void delete_Color3f(Color3f* self) { delete self; }
EXPORT void Color3f_R_set(Color3f* self, float value) { self->r = value; }
EXPORT float Color3f_R_get(Color3f* self) { return self->r; }
EXPORT void Color3f_G_set(Color3f* self, float value) { self->g = value; }
EXPORT float Color3f_G_get(Color3f* self) { return self->g; }
EXPORT void Color3f_B_set(Color3f* self, float value) { self->b = value; }
EXPORT float Color3f_B_get(Color3f* self) { return self->b; }
EXPORT int Color3f_IsValid_get(Color3f* self) {
  for (float c : {self->r, self->g, self->b}) if (!(c >= 0 && c <= 1)) return 0;
  return 1;
}

// The alternatives are in the order of Variant.DataType, so the index is the Type. An array is
// immutable once stored, so copies of a Variant may share it.
struct Variant;
typedef Arr<Variant> VariantArr;
typedef std::variant<std::monostate, int, unsigned, double, float, bool, Vec3d, Color3f, Str,
                     std::shared_ptr<const VariantArr>> VariantValue;
struct Variant {
  VariantValue value;
};

template <size_t I, class T> Variant* newVariant(T val) {
  Variant* variant = new Variant();
  variant->value.emplace<I>(val);
  return variant;
}

// The stored value when it is of alternative I, otherwise a failed assertion and a neutral value.
template <size_t I> std::variant_alternative_t<I, VariantValue> held(Variant* self) {
  if (self->value.index() == I) return std::get<I>(self->value);
  failedAssertion("Variant holds type " + std::to_string(self->value.index()) + ", not " + std::to_string(I));
  return {};
}

EXPORT Variant* new_Variant__SWIG_0() { return new Variant(); }
EXPORT Variant* new_Variant__SWIG_1(Variant* other) { return new Variant(*other); }
EXPORT Variant* new_Variant__SWIG_2(int val) { return newVariant<1>(val); }
EXPORT Variant* new_Variant__SWIG_3(unsigned val) { return newVariant<2>(val); }
EXPORT Variant* new_Variant__SWIG_4(double val) { return newVariant<3>(val); }
EXPORT Variant* new_Variant__SWIG_5(float val) { return newVariant<4>(val); }
EXPORT Variant* new_Variant__SWIG_6(int val) { return newVariant<5>(val != 0); }
EXPORT Variant* new_Variant__SWIG_7(Vec3d* val) { return newVariant<6>(*val); }
EXPORT Variant* new_Variant__SWIG_8(Color3f* val) { return newVariant<7>(*val); }
EXPORT Variant* new_Variant__SWIG_9(Str* val) { return newVariant<8>(*val); }
EXPORT Variant* new_Variant__SWIG_10(const char* val) { return newVariant<8>(Str(val)); }
EXPORT Variant* new_Variant__SWIG_11(VariantArr* arr) { return newVariant<9>(std::make_shared<const VariantArr>(*arr)); }
EXPORT void delete_Variant(Variant* self) { delete self; }
EXPORT int Variant_getInt(Variant* self) { return held<1>(self); }
EXPORT unsigned Variant_getUInt(Variant* self) { return held<2>(self); }
EXPORT double Variant_getDouble(Variant* self) { return held<3>(self); }
EXPORT float Variant_getFloat(Variant* self) { return held<4>(self); }
EXPORT int Variant_getBool(Variant* self) { return held<5>(self); }
EXPORT Vec3d* Variant_getVec3d(Variant* self) { return new Vec3d(held<6>(self)); }
EXPORT Color3f* Variant_getColor3f(Variant* self) { return new Color3f(held<7>(self)); }
EXPORT Str* Variant_getString(Variant* self) { return new Str(held<8>(self)); }
EXPORT VariantArr* Variant_getArray(Variant* self) {
  std::shared_ptr<const VariantArr> arr = held<9>(self);
  return arr ? new VariantArr(*arr) : new VariantArr();
}
EXPORT int Variant_Type_get(Variant* self) { return self->value.index(); }
EXPORT int Variant_IsValid_get(Variant* self) { return self->value.index() != 0; }

EXPORT VariantArr* new_VariantArr() { return new VariantArr(); }
EXPORT void delete_VariantArr(VariantArr* self) { delete self; }
EXPORT void VariantArr_Add(VariantArr* self, Variant* x) { self->items.push_back(*x); }
EXPORT unsigned VariantArr_size(VariantArr* self) { return self->items.size(); }
EXPORT Variant* VariantArr_getitem(VariantArr* self, int index) { return self->getitem(index); }

// Values in the order in which their keys were first set. A copy starts with its own count at 0.
struct PropertySet : RefCountedObject {
  Str classType;
  std::vector<std::pair<std::string, Variant>> entries;
  PropertySet(const Str& classType) : classType(classType) {}
  PropertySet(const PropertySet& other) : RefCountedObject(), classType(other.classType), entries(other.entries) {}
};

EXPORT RefCountedObject* PropertySet_SWIGUpcast(PropertySet* self) { return self; }
EXPORT PropertySet* new_PropertySet__SWIG_0(Str* classType) { return newOwned(new PropertySet(*classType)); }
EXPORT PropertySet* new_PropertySet__SWIG_1(PropertySet* other) { return newOwned(new PropertySet(*other)); }
EXPORT void delete_PropertySet(PropertySet* self) { self->release(); }
EXPORT Variant* PropertySet_value(PropertySet* self, Str* key) {
  for (auto& entry : self->entries) if (entry.first == key->s) return new Variant(entry.second);
  return new Variant();
}
EXPORT void PropertySet_setValue(PropertySet* self, Str* key, Variant* data) {
  for (auto& entry : self->entries) if (entry.first == key->s) { entry.second = *data; return; }
  self->entries.emplace_back(key->s, *data);
}
EXPORT Str* PropertySet_ClassType_get(PropertySet* self) { return new Str(self->classType); }
EXPORT Arr<Str>* PropertySet_AllKeys_get(PropertySet* self) {
  Arr<Str>* keys = new Arr<Str>();
  for (auto& entry : self->entries) keys->items.push_back(Str(entry.first));
  return keys;
}
EXPORT VariantArr* PropertySet_AllValues_get(PropertySet* self) {
  VariantArr* values = new VariantArr();
  for (auto& entry : self->entries) values->items.push_back(entry.second);
  return values;
}

// Holds one reference to each of its sets; a copy shares them, holding references of its own.
struct PropertySetCollection : RefCountedObject {
  std::vector<PropertySet*> sets;
  PropertySetCollection() {}
  PropertySetCollection(const PropertySetCollection& other) : RefCountedObject(), sets(other.sets) {
    for (PropertySet* set : sets) set->addRef();
  }
  ~PropertySetCollection() { for (PropertySet* set : sets) set->release(); }
};

EXPORT RefCountedObject* PropertySetCollection_SWIGUpcast(PropertySetCollection* self) { return self; }
EXPORT PropertySetCollection* new_PropertySetCollection__SWIG_0() { return newOwned(new PropertySetCollection()); }
EXPORT PropertySetCollection* new_PropertySetCollection__SWIG_1(PropertySetCollection* other) {
  return newOwned(new PropertySetCollection(*other));
}
EXPORT void delete_PropertySetCollection(PropertySetCollection* self) { self->release(); }
// The C# caller takes the reference for the wrapper that it creates.
EXPORT PropertySet* PropertySetCollection_propertySet(PropertySetCollection* self, unsigned index) {
  return index < self->sets.size() ? self->sets[index] : nullptr;
}
EXPORT void PropertySetCollection_addPropertySet(PropertySetCollection* self, PropertySet* propertySet) {
  propertySet->addRef();
  self->sets.push_back(propertySet);
}
EXPORT unsigned PropertySetCollection_countOfType(PropertySetCollection* self, Str* classType) {
  return std::count_if(self->sets.begin(), self->sets.end(), [&](PropertySet* set) { return set->classType.s == classType->s; });
}
EXPORT PropertySet* PropertySetCollection_propertySetOfType(PropertySetCollection* self, Str* classType, unsigned index) {
  for (PropertySet* set : self->sets)
    if (set->classType.s == classType->s && index-- == 0) return set;
  return nullptr;
}
EXPORT unsigned PropertySetCollection_Count_get(PropertySetCollection* self) { return self->sets.size(); }
