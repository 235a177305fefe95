// Stand-in for the native core library: Str and StrArr.
// Positions and sizes count bytes of the UTF-8 text; npos is the largest unsigned.
#include "core.h"
#include <charconv>
#include <cctype>
#include <climits>
#include <cstdlib>
#include <cwchar>
#include <cwctype>
#include <fnmatch.h>
#include <locale.h>

ARR_LIST_EXPORTS(StrArr, Str)

static const char* const WHITESPACE = " \t\n\v\f\r";
static const size_t NPOS = std::string::npos;

// Each character decoded from UTF-8 and mapped (towlower_l, towupper_l); bytes that are no UTF-8 stay.
static Str* mappedCase(const Str* self, wint_t (*map)(wint_t, locale_t)) {
  static locale_t utf8 = newlocale(LC_CTYPE_MASK, "C.UTF-8", (locale_t)0);
  locale_t previous = uselocale(utf8);
  std::string out;
  char bytes[MB_LEN_MAX];
  mbstate_t in{}, outState{};
  for (size_t i = 0, n; i < self->s.size(); i += n) {
    wchar_t c;
    n = mbrtowc(&c, &self->s[i], self->s.size() - i, &in);
    if (n == 0 || n > MB_LEN_MAX) { n = 1; in = {}; out += self->s[i]; }
    else out.append(bytes, wcrtomb(bytes, map(c, utf8), &outState));
  }
  uselocale(previous);
  return new Str(out);
}

static std::string trimmed(const std::string& s, bool left, bool right) {
  size_t first = left ? s.find_first_not_of(WHITESPACE) : 0, last = right ? s.find_last_not_of(WHITESPACE) : s.size() - 1;
  return first == NPOS ? "" : s.substr(first, last + 1 - first);
}

// The parts between delimiters; empty parts are kept where asked (split at given delimiters).
static std::vector<Str> parts(const std::string& s, const std::string& delimiters, bool keepEmpty) {
  std::vector<Str> result;
  for (size_t start = 0, end; start <= s.size(); start = end + 1) {
    end = std::min(s.find_first_of(delimiters, start), s.size());
    if (keepEmpty || end > start) result.push_back(s.substr(start, end - start));
  }
  return result;
}

// printf-style: format 'f' (fixed), 'e' (exponent) or else 'g'; a negative precision is printf's 6.
template <class T> static std::string formatted(T n, char format = 'g', int precision = -1) {
  std::string text(330 + std::max(precision, 0), '\0');
  auto style = format == 'f' ? std::chars_format::fixed : format == 'e' ? std::chars_format::scientific : std::chars_format::general;
  text.resize(std::to_chars(&text[0], &text[0] + text.size(), n, style, precision).ptr - &text[0]);
  return text;
}

// The whole text as a number, else defaultValue.
template <class T> static T parsed(const Str* self, T defaultValue) {
  T value;
  const char *first = self->s.data(), *last = first + self->s.size();
  std::from_chars_result result = std::from_chars(first, last, value);
  return result.ec == std::errc() && result.ptr == last ? value : defaultValue;
}

// The number of the marker %1..%99 at position i (0 when none there) and its length.
static int markerAt(const std::string& s, size_t i, size_t& length) {
  if (s[i] != '%' || i + 1 >= s.size() || !isdigit((unsigned char)s[i + 1])) return 0;
  length = i + 2 < s.size() && isdigit((unsigned char)s[i + 2]) ? 3 : 2;
  return std::stoi(s.substr(i + 1, length - 1));
}

// The text with every lowest-numbered marker replaced by value, padded with fillChar to |fieldWidth|
// characters: right-aligned when fieldWidth is positive, left-aligned when negative.
static Str* withArg(const Str* self, std::string value, int fieldWidth = 0, char fillChar = ' ') {
  size_t characters = std::count_if(value.begin(), value.end(), [](unsigned char c) { return (c & 0xC0) != 0x80; });
  size_t width = std::abs(fieldWidth), length = 0;
  if (characters < width) value.insert(fieldWidth > 0 ? 0 : value.size(), width - characters, fillChar);
  const std::string& s = self->s;
  int lowest = 100;
  for (size_t i = 0; i < s.size(); ++i) {
    int marker = markerAt(s, i, length);
    if (marker > 0 && marker < lowest) lowest = marker;
  }
  std::string out;
  for (size_t i = 0; i < s.size(); ++i) {
    if (markerAt(s, i, length) == lowest) { out += value; i += length - 1; }
    else out += s[i];
  }
  return new Str(out);
}

EXPORT Str* new_Str__SWIG_0() { return new Str(); }
EXPORT Str* new_Str__SWIG_1(Str* other) { return new Str(*other); }
EXPORT Str* new_Str__SWIG_2(const char* text) { return new Str(text ? text : ""); }
EXPORT Str* new_Str__SWIG_3(char c) { return new Str(std::string(1, c)); }
EXPORT void delete_Str(Str* self) { delete self; }
EXPORT Str* Str_toLower(Str* self) { return mappedCase(self, towlower_l); }
EXPORT Str* Str_toUpper(Str* self) { return mappedCase(self, towupper_l); }
EXPORT Str* Str_trimmedRight(Str* self) { return new Str(trimmed(self->s, false, true)); }
EXPORT Str* Str_trimmedLeft(Str* self) { return new Str(trimmed(self->s, true, false)); }
EXPORT Str* Str_trimmed(Str* self) { return new Str(trimmed(self->s, true, true)); }
EXPORT Str* Str_simplified(Str* self) {
  Str* out = new Str();
  for (const Str& word : parts(self->s, WHITESPACE, false)) out->s += (out->s.empty() ? "" : " ") + word.s;
  return out;
}
EXPORT StrArr* Str_split__SWIG_0(Str* self, Str* delimiters) { return new StrArr{parts(self->s, delimiters->s, true)}; }
EXPORT StrArr* Str_split__SWIG_1(Str* self) { return new StrArr{parts(self->s, WHITESPACE, false)}; }
EXPORT unsigned Str_find__SWIG_0(Str* self, Str* str, unsigned start) { return self->s.find(str->s, start); }
EXPORT unsigned Str_find__SWIG_1(Str* self, Str* str) { return self->s.find(str->s); }
EXPORT int Str_startsWith(Str* self, Str* str) { return self->s.compare(0, str->s.size(), str->s) == 0; }
EXPORT Str* Str_subStr__SWIG_0(Str* self, unsigned start, unsigned length) {
  return new Str(self->s.substr(std::min<size_t>(start, self->s.size()), length));
}
EXPORT Str* Str_subStr__SWIG_1(Str* self, unsigned start) { return new Str(self->s.substr(std::min<size_t>(start, self->s.size()))); }
EXPORT void Str_replace(Str* self, Str* before, Str* after) {
  if (before->s.empty()) return;
  for (size_t at = self->s.find(before->s); at != NPOS; at = self->s.find(before->s, at + after->s.size()))
    self->s.replace(at, before->s.size(), after->s);
}
EXPORT char* Str_c_str(Str* self) { return returnedText(self->s); }
EXPORT char* Str_toUtf8(Str* self) { return returnedText(self->s); }

EXPORT Str* Str_number__SWIG_0(int n) { return new Str(std::to_string(n)); }
EXPORT Str* Str_number__SWIG_1(unsigned n) { return new Str(std::to_string(n)); }
EXPORT Str* Str_number__SWIG_2(float n, char format, int precision) { return new Str(formatted(n, format, precision)); }
EXPORT Str* Str_number__SWIG_3(float n, char format) { return new Str(formatted(n, format)); }
EXPORT Str* Str_number__SWIG_4(float n) { return new Str(formatted(n)); }
EXPORT Str* Str_number__SWIG_5(double n, char format, int precision) { return new Str(formatted(n, format, precision)); }
EXPORT Str* Str_number__SWIG_6(double n, char format) { return new Str(formatted(n, format)); }
EXPORT Str* Str_number__SWIG_7(double n) { return new Str(formatted(n)); }
EXPORT double Str_toDouble__SWIG_0(Str* self) { return parsed(self, 0.0); }
EXPORT double Str_toDouble__SWIG_1(Str* self, double defaultValue) { return parsed(self, defaultValue); }
EXPORT float Str_toFloat__SWIG_0(Str* self) { return parsed(self, 0.0f); }
EXPORT float Str_toFloat__SWIG_1(Str* self, float defaultValue) { return parsed(self, defaultValue); }
EXPORT int Str_toInt__SWIG_0(Str* self) { return parsed(self, 0); }
EXPORT int Str_toInt__SWIG_1(Str* self, int defaultValue) { return parsed(self, defaultValue); }
EXPORT unsigned Str_toUInt__SWIG_0(Str* self) { return parsed(self, 0u); }
EXPORT unsigned Str_toUInt__SWIG_1(Str* self, unsigned defaultValue) { return parsed(self, defaultValue); }

EXPORT Str* Str_arg__SWIG_0(Str* self, Str* a, int fieldWidth, char fillChar) { return withArg(self, a->s, fieldWidth, fillChar); }
EXPORT Str* Str_arg__SWIG_1(Str* self, Str* a, int fieldWidth) { return withArg(self, a->s, fieldWidth); }
EXPORT Str* Str_arg__SWIG_2(Str* self, Str* a) { return withArg(self, a->s); }
EXPORT Str* Str_arg__SWIG_3(Str* self, char a, int fieldWidth, char fillChar) { return withArg(self, std::string(1, a), fieldWidth, fillChar); }
EXPORT Str* Str_arg__SWIG_4(Str* self, char a, int fieldWidth) { return withArg(self, std::string(1, a), fieldWidth); }
EXPORT Str* Str_arg__SWIG_5(Str* self, char a) { return withArg(self, std::string(1, a)); }
EXPORT Str* Str_arg__SWIG_6(Str* self, int a, int fieldWidth, char fillChar) { return withArg(self, std::to_string(a), fieldWidth, fillChar); }
EXPORT Str* Str_arg__SWIG_7(Str* self, int a, int fieldWidth) { return withArg(self, std::to_string(a), fieldWidth); }
EXPORT Str* Str_arg__SWIG_8(Str* self, int a) { return withArg(self, std::to_string(a)); }
EXPORT Str* Str_arg__SWIG_9(Str* self, unsigned a, int fieldWidth, char fillChar) { return withArg(self, std::to_string(a), fieldWidth, fillChar); }
EXPORT Str* Str_arg__SWIG_10(Str* self, unsigned a, int fieldWidth) { return withArg(self, std::to_string(a), fieldWidth); }
EXPORT Str* Str_arg__SWIG_11(Str* self, unsigned a) { return withArg(self, std::to_string(a)); }
EXPORT Str* Str_arg__SWIG_12(Str* self, float a, int fieldWidth, char format, int precision, char fillChar) {
  return withArg(self, formatted(a, format, precision), fieldWidth, fillChar);
}
EXPORT Str* Str_arg__SWIG_13(Str* self, float a, int fieldWidth, char format, int precision) { return withArg(self, formatted(a, format, precision), fieldWidth); }
EXPORT Str* Str_arg__SWIG_14(Str* self, float a, int fieldWidth, char format) { return withArg(self, formatted(a, format), fieldWidth); }
EXPORT Str* Str_arg__SWIG_15(Str* self, float a, int fieldWidth) { return withArg(self, formatted(a), fieldWidth); }
EXPORT Str* Str_arg__SWIG_16(Str* self, float a) { return withArg(self, formatted(a)); }
EXPORT Str* Str_arg__SWIG_17(Str* self, double a, int fieldWidth, char format, int precision, char fillChar) {
  return withArg(self, formatted(a, format, precision), fieldWidth, fillChar);
}
EXPORT Str* Str_arg__SWIG_18(Str* self, double a, int fieldWidth, char format, int precision) { return withArg(self, formatted(a, format, precision), fieldWidth); }
EXPORT Str* Str_arg__SWIG_19(Str* self, double a, int fieldWidth, char format) { return withArg(self, formatted(a, format), fieldWidth); }
EXPORT Str* Str_arg__SWIG_20(Str* self, double a, int fieldWidth) { return withArg(self, formatted(a), fieldWidth); }
EXPORT Str* Str_arg__SWIG_21(Str* self, double a) { return withArg(self, formatted(a)); }

EXPORT void Str_swap(Str* self, Str* other) { std::swap(self->s, other->s); }
EXPORT int Str_matches(Str* self, Str* wildcard) { return fnmatch(wildcard->s.c_str(), self->s.c_str(), 0) == 0; }
EXPORT unsigned Str_npos_get() { return UINT_MAX; }
EXPORT void Str_add(Str* self, Str* other) { self->s += other->s; }
EXPORT int Str_lessThan(Str* self, Str* other) { return self->s < other->s; }
EXPORT int Str_moreThan(Str* self, Str* other) { return self->s > other->s; }
EXPORT int Str_IsEmpty_get(Str* self) { return self->s.empty(); }
EXPORT unsigned Str_Size_get(Str* self) { return self->s.size(); }
