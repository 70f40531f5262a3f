// Stand-in for the native instrumentation SDK: the device configuration object model (ultrasound
// configuration, digitizer technologies, beam sets, beams, gates, TCG, firing beam sets, connectors,
// encoders, GPIO pins), shared by the source files of the stand-in.
//
// Objects are plain structs. A child that lives inside its parent (a beam in its beam set, a gate in
// its beam, a collection member of its owner) is handed out as an aliasing handle that keeps the
// parent alive (Part below); objects of their own (device configurations, beam sets, beam
// formations, TCG points, firing beam sets) are held by shared_ptr and handed out as such.
// Units: times in nanoseconds, gains in dB, frequencies in MHz, voltages in volts.
#pragma once

#include "swig.h"

#include <algorithm>
#include <cmath>
#include <vector>

// A name the wrapper reads either as UTF-8 or, through Marshal.PtrToStringUni, as UTF-16.
struct Text {
  std::string value;
  std::u16string utf16;
  Text(const char *text = "") { *this = text; }
  Text &operator=(const char *text) { value = text ? text : ""; utf16 = SWIG_Utf16(value); return *this; }
};

// ---- Adjusted parameters: what a setter changed ----

enum AdjustedObject { AdjustedBeamSet, AdjustedBeam, AdjustedGate, AdjustedTcg, AdjustedTcgPoint };

struct AdjustedParameter {
  std::string name;
  double previous, requested, adjusted;
};

struct AdjustedParameterCollection {
  int objectType = AdjustedBeamSet;
  unsigned long long objectKey = 0;  // the address of the object whose parameters changed
  std::vector<AdjustedParameter> parameters;
  std::vector<AdjustedParameterCollection> collections;
};

// ---- Digitizer technology ----

struct Connector {
  Text name;
  unsigned pins, aperture;
  bool pulse, receive;
};

enum FilterType { FilterNone, LowPass, HighPass, BandPass };

struct DigitalBandPassFilter {
  int type;
  double low, high;
  int characteristic;  // 0 none, 1 time of flight diffraction
};

struct TcgType {
  int type;  // -1 none, 0 digital, 1 hybrid
  double minGain, maxGain, minDelayOnMainBang, minDelayOnGateEvent, maxSlopePerNanosecond, timeStepMin;
  unsigned maxPoints;
  bool firstPointGainFixed;
};

struct BeamSetFactory {
  int technology;
};

typedef std::vector<double> ValueCollection;
typedef std::vector<Connector> ConnectorCollection;
typedef std::vector<DigitalBandPassFilter> DigitalBandPassFilterCollection;
typedef std::vector<TcgType> TcgTypeCollection;

struct DigitizerTechnology {
  int technology;  // 0 conventional, 1 phased array
  double pulserVoltage;
  ValueCollection pulserVoltages, smoothingFilters;
  DigitalBandPassFilterCollection bandPassFilters;
  TcgTypeCollection tcgTypes;
  ConnectorCollection connectors;
  BeamSetFactory factory;
};

// ---- Beam sets and beams ----

struct PulsingSettings {
  double pulseWidth = 100;
  int averaging = 1;
  bool enabled = true;
};

struct FilterSettings {
  DigitalBandPassFilter bandPass = {FilterNone, 0, 0, 0};
  double smoothing = 0;
  bool smoothingEnabled = false;
};

struct AmplitudeSettings {
  int dataSize = 8;  // bits
  int rectification = 0;
  int scaling = 0;
};

struct TimeSettings {
  int compression = 1;
  int synchro = 0;
  int decimation = 1;
  int tcgSynchro = 0;
};

struct DigitizingSettings {
  FilterSettings filter;
  AmplitudeSettings amplitude;
  TimeSettings time;
};

struct ElementDelay {
  unsigned id;
  double delay;
};

typedef std::vector<ElementDelay> ElementDelayCollection;

struct BeamFormation {
  ElementDelayCollection pulsers, receivers;
};

typedef std::vector<std::shared_ptr<BeamFormation>> BeamFormationCollection;

struct GateFunction {
  int eventType = 0;      // peak
  int amplitudeType = 2;  // maximum peak
};

struct Gate {
  Text name;
  bool enabled = false, absolute = false, inCycleData = false;
  double start = 0, length = 1000;
  int threshold = 50;  // percent of full screen height
  GateFunction function;
};

typedef std::vector<Gate> GateCollection;

struct TcgPoint {
  double position, gain;
};

typedef std::vector<std::shared_ptr<TcgPoint>> TcgPointCollection;

struct Tcg {
  int type = -1;
  bool enabled = false;
  TcgPointCollection points;
};

struct BeamSet;

struct Beam {
  BeamSet *set;  // the beam set holding this beam
  double gain = 0, ascanStart = 0, ascanLength = 10000, sumGain = 0, recurrence = 1000;
  int sumGainMode = 0;
  std::shared_ptr<BeamFormation> formation;  // none for a conventional beam
  GateCollection gates = {Gate{"I"}, Gate{"A"}, Gate{"B"}};
  Tcg tcg;
};

struct BeamSet {
  Text name;
  int technology, type;  // type: 0 conventional, 1 phased array
  PulsingSettings pulsing;
  DigitizingSettings digitizing;
  std::vector<Beam> beams;
};

// Sampling period of the 100 MHz digitizer after decimation.
inline double AscanSamplingResolution(const TimeSettings &time) {
  return 10.0 * time.decimation;
}

// Samples of a beam's A-scan: its length over the sampling period and the compression factor.
inline unsigned AscanSampleQuantity(const Beam &beam) {
  const TimeSettings &time = beam.set->digitizing.time;
  return (unsigned)std::lround(beam.ascanLength / (AscanSamplingResolution(time) * std::max(1, time.compression)));
}

struct FiringBeam {
  Beam *beam;
  unsigned order;
};

struct FiringBeamSet {
  std::shared_ptr<BeamSet> beamSet;
  Connector pulser, receiver;
  unsigned pulserPin, receiverPin;
  std::vector<FiringBeam> beams;  // one per beam of the beam set, fired in their order
};

typedef std::vector<std::shared_ptr<FiringBeamSet>> FiringBeamSetCollection;

struct UltrasoundConfiguration {
  int recurrenceMode = 0;
  std::vector<DigitizerTechnology> technologies;  // those the model supports
  FiringBeamSetCollection firingBeamSets;
};

// ---- GPIO, encoders, device configuration ----

enum PinAction { PinNone = 0, PinExternalPace = 1, PinPresetEncoder1 = 2, PinPresetEncoder2 = 4, PinEnableFiring = 8 };

struct DigitalInputPin {
  int id;
  int state;  // 0 low, 1 high
  unsigned action;
};

struct DigitalOutputPin {
  int id;
  int state;
};

typedef std::vector<DigitalInputPin> DigitalInputPinCollection;
typedef std::vector<DigitalOutputPin> DigitalOutputPinCollection;

struct GpioConnector {
  Text name;
  DigitalInputPinCollection inputs;
  DigitalOutputPinCollection outputs;
};

struct Encoder {
  Text name;
  bool enabled = false;
  int type = 1;  // quadrature
  unsigned resolution = 1, preset = 0;
};

typedef std::vector<GpioConnector> GpioConnectorCollection;
typedef std::vector<Encoder> EncoderCollection;

struct DeviceConfiguration {
  Text name;
  std::string serialNumber;
  int platform, model;
  UltrasoundConfiguration ultrasound;
  GpioConnectorCollection gpio;
  EncoderCollection encoders;
};

typedef std::vector<std::shared_ptr<DeviceConfiguration>> DeviceConfigurationCollection;

// A configuration with the fixed defaults of a platform and model.
std::shared_ptr<DeviceConfiguration> NewConfiguration(int platform, int model);

struct Device;
// The device's configuration, made from the defaults of its platform and model on first use.
std::shared_ptr<DeviceConfiguration> ConfigurationOf(Device &device);

// ---- Helpers for the entries ----

inline std::string Str(const char *text) {
  return text ? text : "";
}

// A handle to a part of the object behind the handle self, keeping that object alive; a part held
// by shared_ptr is handed out as itself.
template <class T, class P> void *Part(void *self, P &part) {
  return wrap(std::shared_ptr<P>(handle<T>(self), &part));
}
template <class T, class P> void *Part(void *self, std::shared_ptr<P> &part) {
  return wrap(part);
}

// Stores value in field and returns the collection of what changed (empty when nothing did).
template <class F, class V> void *Adjust(int objectType, const void *object, const char *name, F &field, V value) {
  auto adjusted = std::make_shared<AdjustedParameterCollection>();
  adjusted->objectType = objectType;
  adjusted->objectKey = (unsigned long long)(uintptr_t)object;
  if (field != (F)value) adjusted->parameters.push_back({name, (double)field, (double)value, (double)value});
  field = (F)value;
  return wrap(adjusted);
}

// Index of the item whose name is name; raises ArgumentException and returns the count if none is.
template <class I, class N> size_t Find(const std::vector<I> &items, const char *name, N nameOf) {
  for (size_t i = 0; i < items.size(); i++)
    if (nameOf(items[i]) == Str(name)) return i;
  SWIG_ThrowArgument(SWIG_ArgumentException, "Nothing is named " + Str(name) + ".", "name");
  return items.size();
}

// Entry shapes. In each, o is the object behind the handle self (checked by get<T>).
#define DELETE(Class, T) \
  SWIGEXPORT void CSharp_delete_##Class(void *self) { release<T>(self); }
#define GET(R, Entry, T, value) \
  SWIGEXPORT R CSharp_##Entry(void *self) { T *o = get<T>(self); return o ? (R)(value) : (R)0; }
#define SET(A, Entry, T, field) \
  SWIGEXPORT void CSharp_##Entry(void *self, A value) { if (T *o = get<T>(self)) o->field = value; }
#define SET_TRUE(A, Entry, T, field) \
  SWIGEXPORT unsigned int CSharp_##Entry(void *self, A value) { T *o = get<T>(self); return o ? (o->field = value, 1) : 0; }
#define SET_ADJUST(A, Entry, T, objectType, field, name) \
  SWIGEXPORT void *CSharp_##Entry(void *self, A value) { \
    T *o = get<T>(self); return o ? Adjust(objectType, o, name, o->field, value) : nullptr; }
#define PART(Entry, T, part) \
  SWIGEXPORT void *CSharp_##Entry(void *self) { T *o = get<T>(self); return o ? Part<T>(self, part) : nullptr; }
#define AT(Entry, T, items) \
  SWIGEXPORT void *CSharp_##Entry(void *self, unsigned int index) { \
    T *o = get<T>(self); return o && SWIG_CheckIndex(index, (items).size()) ? Part<T>(self, (items)[index]) : nullptr; }
#define COLLECTION(Class, T, ItemEntry) \
  DELETE(Class, T) \
  GET(unsigned int, Class##_GetCount, T, o->size()) \
  AT(Class##_##ItemEntry, T, *o)
