// Stand-in for the native instrumentation SDK (PritaTor.Instrumentation) and the device behind it.
// This header is the SWIG side of the C# wrapper's calls, shared by every source file of the
// stand-in: the exported-name macro, the error callbacks, string returns and the object handles.
//
// Handles: every pointer the wrapper receives is a `new std::shared_ptr<T>` made by wrap(); each
// delete_X entry releases that one handle with release<T>(), so a wrapper may be disposed in any
// order while the object it names lives on for the other handles. A handle passed in is read with
// get<T>(), which raises NullReferenceException for a zero handle and returns nullptr.
#pragma once

#include <memory>
#include <string>

#if defined(_WIN32)
#define SWIGEXPORT extern "C" __declspec(dllexport)
#else
#define SWIGEXPORT extern "C" __attribute__((visibility("default")))
#endif

// The exception kinds, in the order the wrapper registers its callbacks.
enum SwigException {
  SWIG_ApplicationException,
  SWIG_ArithmeticException,
  SWIG_DivideByZeroException,
  SWIG_IndexOutOfRangeException,
  SWIG_InvalidCastException,
  SWIG_InvalidOperationException,
  SWIG_IOException,
  SWIG_NullReferenceException,
  SWIG_OutOfMemoryException,
  SWIG_OverflowException,
  SWIG_SystemException
};
enum SwigArgumentException {
  SWIG_ArgumentException,
  SWIG_ArgumentNullException,
  SWIG_ArgumentOutOfRangeException
};

// Sets the wrapper's pending exception; the entry then returns a default value.
void SWIG_Throw(SwigException kind, const std::string &message);
void SWIG_ThrowArgument(SwigArgumentException kind, const std::string &message, const char *paramName);

// A string result the wrapper reads as `string`: a copy made through the wrapper's callback.
char *SWIG_String(const std::string &value);

// Raises ArgumentOutOfRangeException when index is not below count; true when it is in range.
bool SWIG_CheckIndex(unsigned long long index, unsigned long long count);

// UTF-16 copy of a string, for results the wrapper reads with Marshal.PtrToStringUni. The object
// keeps the copy, so the pointer stays valid after the call.
std::u16string SWIG_Utf16(const std::string &value);

template <class T> void *wrap(const std::shared_ptr<T> &object) {
  return object ? new std::shared_ptr<T>(object) : nullptr;
}

template <class T> std::shared_ptr<T> &handle(void *h) {
  return *static_cast<std::shared_ptr<T> *>(h);
}

template <class T> T *get(void *h) {
  if (!h || !handle<T>(h)) {
    SWIG_Throw(SWIG_NullReferenceException, "The object was disposed or never created.");
    return nullptr;
  }
  return handle<T>(h).get();
}

template <class T> void release(void *h) {
  delete static_cast<std::shared_ptr<T> *>(h);
}
