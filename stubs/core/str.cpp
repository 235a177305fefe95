// Stand-in for the native core library: Str and StrArr.
#include "core.h"

EXPORT Str* new_Str__SWIG_0() { return new Str(); }
EXPORT Str* new_Str__SWIG_1(Str* other) { return new Str(*other); }
EXPORT Str* new_Str__SWIG_2(const char* text) { return new Str(text ? text : ""); }
EXPORT Str* new_Str__SWIG_3(char c) { return new Str(std::string(1, c)); }
EXPORT void delete_Str(Str* self) { delete self; }
EXPORT char* Str_c_str(Str* self) { return returnedText(self->s); }
EXPORT char* Str_toUtf8(Str* self) { return returnedText(self->s); }

ARR_LIST_EXPORTS(StrArr, Str)
