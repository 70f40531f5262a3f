// Stand-in for the native instrumentation SDK: the SWIG callback registrations the C# wrapper's
// static constructors call, and the helpers built on them (see swig.h).
#include "swig.h"

typedef void (*SwigExceptionCallback)(const char *message);
typedef void (*SwigExceptionArgumentCallback)(const char *message, const char *paramName);
typedef char *(*SwigStringCallback)(const char *value);

static SwigExceptionCallback exceptionCallbacks[11];
static SwigExceptionArgumentCallback argumentCallbacks[3];
static SwigStringCallback stringCallback;

SWIGEXPORT void SWIGRegisterExceptionCallbacks_InstrumentationSWIG(
    SwigExceptionCallback application, SwigExceptionCallback arithmetic,
    SwigExceptionCallback divideByZero, SwigExceptionCallback indexOutOfRange,
    SwigExceptionCallback invalidCast, SwigExceptionCallback invalidOperation,
    SwigExceptionCallback io, SwigExceptionCallback nullReference,
    SwigExceptionCallback outOfMemory, SwigExceptionCallback overflow,
    SwigExceptionCallback system) {
  SwigExceptionCallback all[] = {application, arithmetic, divideByZero, indexOutOfRange,
                                 invalidCast, invalidOperation, io, nullReference,
                                 outOfMemory, overflow, system};
  for (int i = 0; i < 11; i++) exceptionCallbacks[i] = all[i];
}

SWIGEXPORT void SWIGRegisterExceptionArgumentCallbacks_InstrumentationSWIG(
    SwigExceptionArgumentCallback argument, SwigExceptionArgumentCallback argumentNull,
    SwigExceptionArgumentCallback argumentOutOfRange) {
  argumentCallbacks[SWIG_ArgumentException] = argument;
  argumentCallbacks[SWIG_ArgumentNullException] = argumentNull;
  argumentCallbacks[SWIG_ArgumentOutOfRangeException] = argumentOutOfRange;
}

SWIGEXPORT void SWIGRegisterStringCallback_InstrumentationSWIG(SwigStringCallback callback) {
  stringCallback = callback;
}

void SWIG_Throw(SwigException kind, const std::string &message) {
  if (exceptionCallbacks[kind]) exceptionCallbacks[kind](message.c_str());
}

void SWIG_ThrowArgument(SwigArgumentException kind, const std::string &message, const char *paramName) {
  if (argumentCallbacks[kind]) argumentCallbacks[kind](message.c_str(), paramName);
}

char *SWIG_String(const std::string &value) {
  return stringCallback ? stringCallback(value.c_str()) : nullptr;
}

bool SWIG_CheckIndex(unsigned long long index, unsigned long long count) {
  if (index < count) return true;
  SWIG_ThrowArgument(SWIG_ArgumentOutOfRangeException,
                     "Index " + std::to_string(index) + " is out of range (count " + std::to_string(count) + ").",
                     "index");
  return false;
}

std::u16string SWIG_Utf16(const std::string &value) {
  std::u16string result;
  for (size_t i = 0; i < value.size();) {
    unsigned char c = value[i];
    unsigned int code = c;
    int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    if (extra) code = c & (0x3F >> extra);
    for (int k = 1; k <= extra && i + k < value.size(); k++) code = (code << 6) | (value[i + k] & 0x3F);
    i += extra + 1;
    if (code >= 0x10000) {
      code -= 0x10000;
      result += char16_t(0xD800 + (code >> 10));
      result += char16_t(0xDC00 + (code & 0x3FF));
    } else {
      result += char16_t(code);
    }
  }
  return result;
}
