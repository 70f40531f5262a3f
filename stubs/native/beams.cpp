// Stand-in for the native instrumentation SDK: the beam side of the device configuration. The beam
// set factory (conventional and phased-array beam sets, beam formations, law files), beam sets with
// their pulsing and digitizing settings, beams, gates, TCG and the firing beam sets of the
// ultrasound configuration. The model is described in configuration.h.
//
// Law file (read by CreateBeamFormationCollectionFromLawFile): plain text, one beam formation per
// line, "pulsers ; receivers", each a list of elementId:delay pairs with the delay in nanoseconds,
// e.g. "1:0 2:12.5 ; 1:0 2:12.5". Blank lines and lines starting with # are skipped.
#include "configuration.h"

#include <fstream>
#include <sstream>

// ---- IBeamSetFactory ----

static std::shared_ptr<BeamSet> NewBeamSet(BeamSetFactory *factory, const char *name, int type, size_t beams) {
  auto set = std::make_shared<BeamSet>();
  set->name = name;
  set->technology = factory->technology;
  set->type = type;
  set->beams.resize(beams);
  for (Beam &beam : set->beams) beam.set = set.get();
  return set;
}

static void *NewBeamFormation(void *self, unsigned int pulsers, unsigned int receivers, unsigned int firstPulser,
                              unsigned int firstReceiver) {
  if (!get<BeamSetFactory>(self)) return nullptr;
  auto formation = std::make_shared<BeamFormation>();
  for (unsigned int i = 0; i < pulsers; i++) formation->pulsers.push_back({firstPulser + i, 0});
  for (unsigned int i = 0; i < receivers; i++) formation->receivers.push_back({firstReceiver + i, 0});
  return wrap(formation);
}

static std::shared_ptr<BeamFormationCollection> ReadLawFile(const std::string &path) {
  std::ifstream file(path);
  if (!file) {
    SWIG_Throw(SWIG_IOException, "Cannot read law file " + path + ".");
    return nullptr;
  }
  auto formations = std::make_shared<BeamFormationCollection>();
  std::string line;
  for (int number = 1; std::getline(file, line); number++) {
    size_t first = line.find_first_not_of(" \t\r");
    if (first == std::string::npos || line[first] == '#') continue;
    auto formation = std::make_shared<BeamFormation>();
    ElementDelayCollection *delays = &formation->pulsers;
    std::istringstream in(line);
    std::string token;
    bool valid = true;
    while (valid && in >> token) {
      if (token == ";") {
        valid = delays == &formation->pulsers;
        delays = &formation->receivers;
        continue;
      }
      std::istringstream pair(token);
      ElementDelay delay;
      char colon, extra;
      valid = (pair >> delay.id >> colon >> delay.delay) && colon == ':' && !(pair >> extra);
      delays->push_back(delay);
    }
    if (!valid || delays != &formation->receivers) {
      SWIG_Throw(SWIG_IOException, path + ":" + std::to_string(number) + ": expected \"id:delay ... ; id:delay ...\".");
      return nullptr;
    }
    formations->push_back(formation);
  }
  return formations;
}

DELETE(IBeamSetFactory, BeamSetFactory)

SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamSetConventional(void *self, const char *name) {
  BeamSetFactory *o = get<BeamSetFactory>(self);
  return o ? wrap(NewBeamSet(o, name, 0, 1)) : nullptr;
}

// One beam per beam formation, each beam holding its formation.
SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamSetPhasedArray(void *self, const char *name, void *formations) {
  BeamSetFactory *o = get<BeamSetFactory>(self);
  BeamFormationCollection *laws = o ? get<BeamFormationCollection>(formations) : nullptr;
  if (!laws) return nullptr;
  auto set = NewBeamSet(o, name, 1, laws->size());
  for (size_t i = 0; i < laws->size(); i++) set->beams[i].formation = (*laws)[i];
  return wrap(set);
}

SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamFormationCollectionFromLawFile(void *self, const char *path) {
  return get<BeamSetFactory>(self) ? wrap(ReadLawFile(Str(path))) : nullptr;
}

SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamFormationCollection(void *self) {
  return get<BeamSetFactory>(self) ? wrap(std::make_shared<BeamFormationCollection>()) : nullptr;
}

// Elements are numbered from 1; the shorter overloads start there.
SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_0(void *self, unsigned int pulsers,
                                                                    unsigned int receivers, unsigned int firstPulser,
                                                                    unsigned int firstReceiver) {
  return NewBeamFormation(self, pulsers, receivers, firstPulser, firstReceiver);
}
SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_1(void *self, unsigned int pulsers,
                                                                    unsigned int receivers, unsigned int firstPulser) {
  return NewBeamFormation(self, pulsers, receivers, firstPulser, 1);
}
SWIGEXPORT void *CSharp_IBeamSetFactory_CreateBeamFormation__SWIG_2(void *self, unsigned int pulsers,
                                                                    unsigned int receivers) {
  return NewBeamFormation(self, pulsers, receivers, 1, 1);
}

// ---- Beam formations and element delays ----

DELETE(IBeamFormation, BeamFormation)
PART(IBeamFormation_GetPulserDelayCollection, BeamFormation, o->pulsers)
PART(IBeamFormation_GetReceiverDelayCollection, BeamFormation, o->receivers)

COLLECTION(IBeamFormationCollection, BeamFormationCollection, GetBeamFormation)

SWIGEXPORT void CSharp_IBeamFormationCollection_Add(void *self, void *formation) {
  BeamFormationCollection *o = get<BeamFormationCollection>(self);
  if (o && get<BeamFormation>(formation)) o->push_back(handle<BeamFormation>(formation));
}

SWIGEXPORT void CSharp_IBeamFormationCollection_Remove(void *self, unsigned int index) {
  BeamFormationCollection *o = get<BeamFormationCollection>(self);
  if (o && SWIG_CheckIndex(index, o->size())) o->erase(o->begin() + index);
}

DELETE(IElementDelay, ElementDelay)
GET(unsigned int, IElementDelay_GetElementId, ElementDelay, o->id)
SET(unsigned int, IElementDelay_SetElementId, ElementDelay, id)
GET(double, IElementDelay_GetDelay, ElementDelay, o->delay)
SET_TRUE(double, IElementDelay_SetDelay, ElementDelay, delay)
COLLECTION(IElementDelayCollection, ElementDelayCollection, GetElementDelay)

// ---- IBeamSet and its settings ----

DELETE(IBeamSet, BeamSet)
GET(unsigned int, IBeamSet_GetBeamCount, BeamSet, o->beams.size())
AT(IBeamSet_GetBeam, BeamSet, o->beams)
GET(const char16_t *, IBeamSet_GetName, BeamSet, o->name.utf16.c_str())
SET(const char *, IBeamSet_SetName, BeamSet, name)
GET(int, IBeamSet_GetUltrasoundTechnology, BeamSet, o->technology)
GET(int, IBeamSet_GetBeamSetType, BeamSet, o->type)
PART(IBeamSet_GetPulsingSettings, BeamSet, o->pulsing)
PART(IBeamSet_GetDigitizingSettings, BeamSet, o->digitizing)

SWIGEXPORT unsigned int CSharp_IBeamSet_Equals(void *self, void *other) {
  BeamSet *o = get<BeamSet>(self);
  return o && other && handle<BeamSet>(other).get() == o;
}

DELETE(IPulsingSettings, PulsingSettings)
GET(double, IPulsingSettings_GetPulseWidth, PulsingSettings, o->pulseWidth)
SET_TRUE(double, IPulsingSettings_SetPulseWidth, PulsingSettings, pulseWidth)
GET(int, IPulsingSettings_GetAscanAveragingFactor, PulsingSettings, o->averaging)
SET_TRUE(int, IPulsingSettings_SetAscanAveragingFactor, PulsingSettings, averaging)
SET(unsigned int, IPulsingSettings_Enable, PulsingSettings, enabled)
GET(unsigned int, IPulsingSettings_IsEnabled, PulsingSettings, o->enabled)

DELETE(IDigitizingSettings, DigitizingSettings)
PART(IDigitizingSettings_GetFilterSettings, DigitizingSettings, o->filter)
PART(IDigitizingSettings_GetAmplitudeSettings, DigitizingSettings, o->amplitude)
PART(IDigitizingSettings_GetTimeSettings, DigitizingSettings, o->time)

DELETE(IFilterSettings, FilterSettings)
PART(IFilterSettings_GetDigitalBandPassFilter, FilterSettings, o->bandPass)
GET(double, IFilterSettings_GetSmoothingFilter, FilterSettings, o->smoothing)
SET(double, IFilterSettings_SetSmoothingFilter, FilterSettings, smoothing)
SET(unsigned int, IFilterSettings_EnableSmoothingFilter, FilterSettings, smoothingEnabled)
GET(unsigned int, IFilterSettings_IsSmoothingFilterEnabled, FilterSettings, o->smoothingEnabled)

// Stores a copy of the filter (one of the technology's list, or one read from other settings).
SWIGEXPORT void CSharp_IFilterSettings_SetDigitalBandPassFilter(void *self, void *filter) {
  FilterSettings *o = get<FilterSettings>(self);
  DigitalBandPassFilter *f = o ? get<DigitalBandPassFilter>(filter) : nullptr;
  if (f) o->bandPass = *f;
}

DELETE(IAmplitudeSettings, AmplitudeSettings)
GET(int, IAmplitudeSettings_GetAscanDataSize, AmplitudeSettings, o->dataSize)
SET_ADJUST(int, IAmplitudeSettings_SetAscanDataSize, AmplitudeSettings, AdjustedBeamSet, dataSize, "AscanDataSize")
GET(int, IAmplitudeSettings_GetAscanRectification, AmplitudeSettings, o->rectification)
SET_ADJUST(int, IAmplitudeSettings_SetAscanRectification, AmplitudeSettings, AdjustedBeamSet, rectification,
           "AscanRectification")
GET(int, IAmplitudeSettings_GetScalingType, AmplitudeSettings, o->scaling)
SET(int, IAmplitudeSettings_SetScalingType, AmplitudeSettings, scaling)

DELETE(ITimeSettings, TimeSettings)
GET(int, ITimeSettings_GetAscanCompressionFactor, TimeSettings, o->compression)
SET_ADJUST(int, ITimeSettings_SetAscanCompressionFactor, TimeSettings, AdjustedBeamSet, compression,
           "AscanCompressionFactor")
GET(int, ITimeSettings_GetAscanSynchroMode, TimeSettings, o->synchro)
SET_ADJUST(int, ITimeSettings_SetAscanSynchroMode, TimeSettings, AdjustedBeamSet, synchro, "AscanSynchroMode")
GET(int, ITimeSettings_GetSamplingDecimationFactor, TimeSettings, o->decimation)
SET_ADJUST(int, ITimeSettings_SetSamplingDecimationFactor, TimeSettings, AdjustedBeamSet, decimation,
           "SamplingDecimationFactor")
GET(double, ITimeSettings_GetAscanSamplingResolution, TimeSettings, AscanSamplingResolution(*o))
GET(int, ITimeSettings_GetTCGSynchroMode, TimeSettings, o->tcgSynchro)
SET_ADJUST(int, ITimeSettings_SetTCGSynchroMode, TimeSettings, AdjustedBeamSet, tcgSynchro, "TCGSynchroMode")

// ---- IBeam ----

DELETE(IBeam, Beam)
GET(double, IBeam_GetGain, Beam, o->gain)
SET_TRUE(double, IBeam_SetGain, Beam, gain)
SET_ADJUST(double, IBeam_SetGainEx, Beam, AdjustedBeam, gain, "Gain")
GET(double, IBeam_GetAscanStart, Beam, o->ascanStart)
SET_ADJUST(double, IBeam_SetAscanStart, Beam, AdjustedBeam, ascanStart, "AscanStart")
GET(double, IBeam_GetAscanLength, Beam, o->ascanLength)
SET_ADJUST(double, IBeam_SetAscanLength, Beam, AdjustedBeam, ascanLength, "AscanLength")
GET(double, IBeam_GetSumGain, Beam, o->sumGain)
SET_ADJUST(double, IBeam_SetSumGain, Beam, AdjustedBeam, sumGain, "SumGain")
GET(int, IBeam_GetSumGainMode, Beam, o->sumGainMode)
SET_ADJUST(int, IBeam_SetSumGainMode, Beam, AdjustedBeam, sumGainMode, "SumGainMode")
GET(double, IBeam_GetRecurrence, Beam, o->recurrence)
SET_ADJUST(double, IBeam_SetRecurrence, Beam, AdjustedBeam, recurrence, "Recurrence")
PART(IBeam_GetBeamFormation, Beam, o->formation)
PART(IBeam_GetGateCollection, Beam, o->gates)
PART(IBeam_GetTcg, Beam, o->tcg)
GET(unsigned int, IBeam_GetAscanSampleQuantity, Beam, AscanSampleQuantity(*o))

SWIGEXPORT unsigned int CSharp_IBeam_Equals(void *self, void *other) {
  Beam *o = get<Beam>(self);
  return o && other && handle<Beam>(other).get() == o;
}

// ---- Gates ----

DELETE(IGate, Gate)
SET(unsigned int, IGate_Enable, Gate, enabled)
GET(unsigned int, IGate_GetAbsoluteMode, Gate, o->absolute)
SET_ADJUST(unsigned int, IGate_SetAbsoluteMode, Gate, AdjustedGate, absolute, "AbsoluteMode")
GET(double, IGate_GetLength, Gate, o->length)
SET_ADJUST(double, IGate_SetLength, Gate, AdjustedGate, length, "Length")
GET(double, IGate_GetStart, Gate, o->start)
SET_ADJUST(double, IGate_SetStart, Gate, AdjustedGate, start, "Start")
GET(int, IGate_GetThreshold, Gate, o->threshold)
SET_ADJUST(int, IGate_SetThreshold, Gate, AdjustedGate, threshold, "Threshold")
GET(unsigned int, IGate_IsEnabled, Gate, o->enabled)
SET(unsigned int, IGate_InCycleData, Gate, inCycleData)
GET(unsigned int, IGate_IsInCycleData, Gate, o->inCycleData)
GET(char *, IGate_GetName, Gate, SWIG_String(o->name.value))

DELETE(IGateCollection, GateCollection)
GET(unsigned int, IGateCollection_GetCount, GateCollection, o->size())
AT(IGateCollection_GetGate, GateCollection, *o)

SWIGEXPORT void *CSharp_IGateCollection_FindByName(void *self, const char *name) {
  GateCollection *o = get<GateCollection>(self);
  size_t i = o ? Find(*o, name, [](const Gate &gate) { return gate.name.value; }) : 0;
  return o && i < o->size() ? Part<GateCollection>(self, (*o)[i]) : nullptr;
}

DELETE(IGateFunction, GateFunction)
GET(int, IGateFunction_GetEventType, GateFunction, o->eventType)
GET(int, IGateFunction_GetAmplitudeType, GateFunction, o->amplitudeType)

// ---- TCG ----

DELETE(ITcg, Tcg)
PART(ITcg_GetTcgPointCollection, Tcg, o->points)
SET_ADJUST(int, ITcg_SetTcgType, Tcg, AdjustedTcg, type, "TcgType")
GET(int, ITcg_GetTcgType, Tcg, o->type)
SET(unsigned int, ITcg_Enable, Tcg, enabled)
GET(unsigned int, ITcg_IsEnabled, Tcg, o->enabled)

DELETE(ITcgPoint, TcgPoint)
GET(double, ITcgPoint_GetGain, TcgPoint, o->gain)
SET(double, ITcgPoint_SetGain, TcgPoint, gain)
GET(double, ITcgPoint_GetPosition, TcgPoint, o->position)
SET(double, ITcgPoint_SetPosition, TcgPoint, position)

COLLECTION(ITcgPointCollection, TcgPointCollection, GetTcgPoint)

SWIGEXPORT unsigned int CSharp_ITcgPointCollection_AddTcgPoint(void *self, double position, double gain) {
  TcgPointCollection *o = get<TcgPointCollection>(self);
  if (o) o->push_back(std::make_shared<TcgPoint>(TcgPoint{position, gain}));
  return o != nullptr;
}

// The new point's position and gain, changed from zero.
SWIGEXPORT void *CSharp_ITcgPointCollection_AddTcgPointEx(void *self, double position, double gain) {
  if (!CSharp_ITcgPointCollection_AddTcgPoint(self, position, gain)) return nullptr;
  TcgPoint &point = *get<TcgPointCollection>(self)->back();
  auto adjusted = std::make_shared<AdjustedParameterCollection>();
  adjusted->objectType = AdjustedTcgPoint;
  adjusted->objectKey = (unsigned long long)(uintptr_t)&point;
  adjusted->parameters = {{"Position", 0, position, position}, {"Gain", 0, gain, gain}};
  return wrap(adjusted);
}

SWIGEXPORT void CSharp_ITcgPointCollection_Remove(void *self, unsigned int index) {
  TcgPointCollection *o = get<TcgPointCollection>(self);
  if (o && SWIG_CheckIndex(index, o->size())) o->erase(o->begin() + index);
}

SWIGEXPORT void CSharp_ITcgPointCollection_RemoveAll(void *self) {
  if (TcgPointCollection *o = get<TcgPointCollection>(self)) o->clear();
}

// ---- Firing beam sets ----

DELETE(IFiringBeam, FiringBeam)
GET(unsigned int, IFiringBeam_GetFiringOrder, FiringBeam, o->order)
SET(unsigned int, IFiringBeam_SetFiringOrder, FiringBeam, order)

SWIGEXPORT void *CSharp_IFiringBeam_GetBeam(void *self) {
  FiringBeam *o = get<FiringBeam>(self);
  return o ? wrap(std::shared_ptr<Beam>(handle<FiringBeam>(self), o->beam)) : nullptr;
}

DELETE(IFiringBeamSet, FiringBeamSet)
PART(IFiringBeamSet_GetBeamSet, FiringBeamSet, o->beamSet)
PART(IFiringBeamSet_GetPulserConnector, FiringBeamSet, o->pulser)
GET(unsigned int, IFiringBeamSet_GetPulserPin, FiringBeamSet, o->pulserPin)
PART(IFiringBeamSet_GetReceiverConnector, FiringBeamSet, o->receiver)
GET(unsigned int, IFiringBeamSet_GetReceiverPin, FiringBeamSet, o->receiverPin)
GET(unsigned int, IFiringBeamSet_GetFiringBeamCount, FiringBeamSet, o->beams.size())
AT(IFiringBeamSet_GetFiringBeam, FiringBeamSet, o->beams)
GET(unsigned int, IFiringBeamSet_GetPulserPinId, FiringBeamSet, o->pulserPin)
GET(unsigned int, IFiringBeamSet_GetReceiverPinId, FiringBeamSet, o->receiverPin)

// Fires every beam of the beam set, in their order, from copies of the connectors. Pins left out
// are 1 for the pulser and the pulser's pin for the receiver.
static void AddFiringBeamSet(void *self, void *beamSet, void *pulser, void *receiver, unsigned int pulserPin,
                             unsigned int receiverPin) {
  FiringBeamSetCollection *o = get<FiringBeamSetCollection>(self);
  BeamSet *set = o ? get<BeamSet>(beamSet) : nullptr;
  Connector *p = set ? get<Connector>(pulser) : nullptr;
  Connector *r = p ? get<Connector>(receiver) : nullptr;
  if (!r) return;
  auto firing = std::make_shared<FiringBeamSet>(FiringBeamSet{handle<BeamSet>(beamSet), *p, *r, pulserPin, receiverPin, {}});
  for (Beam &beam : set->beams) firing->beams.push_back({&beam, (unsigned int)firing->beams.size()});
  o->push_back(firing);
}

DELETE(IFiringBeamSetCollection, FiringBeamSetCollection)
GET(unsigned int, IFiringBeamSetCollection_GetCount, FiringBeamSetCollection, o->size())
AT(IFiringBeamSetCollection_GetFiringBeamSet, FiringBeamSetCollection, *o)

SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_0(void *self, void *set, void *connector, unsigned int pulserPin,
                                                            unsigned int receiverPin) {
  AddFiringBeamSet(self, set, connector, connector, pulserPin, receiverPin);
}
SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_1(void *self, void *set, void *connector, unsigned int pulserPin) {
  AddFiringBeamSet(self, set, connector, connector, pulserPin, pulserPin);
}
SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_2(void *self, void *set, void *connector) {
  AddFiringBeamSet(self, set, connector, connector, 1, 1);
}
SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_3(void *self, void *set, void *pulser, void *receiver,
                                                            unsigned int pulserPin, unsigned int receiverPin) {
  AddFiringBeamSet(self, set, pulser, receiver, pulserPin, receiverPin);
}
SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_4(void *self, void *set, void *pulser, void *receiver,
                                                            unsigned int pulserPin) {
  AddFiringBeamSet(self, set, pulser, receiver, pulserPin, pulserPin);
}
SWIGEXPORT void CSharp_IFiringBeamSetCollection_Add__SWIG_5(void *self, void *set, void *pulser, void *receiver) {
  AddFiringBeamSet(self, set, pulser, receiver, 1, 1);
}

static std::string BeamSetName(const std::shared_ptr<FiringBeamSet> &firing) {
  return firing->beamSet->name.value;
}

SWIGEXPORT void CSharp_IFiringBeamSetCollection_Remove(void *self, void *beamSet) {
  FiringBeamSetCollection *o = get<FiringBeamSetCollection>(self);
  BeamSet *set = o ? get<BeamSet>(beamSet) : nullptr;
  if (!set) return;
  for (size_t i = 0; i < o->size(); i++)
    if ((*o)[i]->beamSet.get() == set) return (void)o->erase(o->begin() + i);
  SWIG_ThrowArgument(SWIG_ArgumentException, "Beam set " + set->name.value + " is not in the collection.", "beamSet");
}

SWIGEXPORT void *CSharp_IFiringBeamSetCollection_FindFiringBeamSet(void *self, const char *name) {
  FiringBeamSetCollection *o = get<FiringBeamSetCollection>(self);
  size_t i = o ? Find(*o, name, BeamSetName) : 0;
  return o && i < o->size() ? wrap((*o)[i]) : nullptr;
}

// Copies the recurrence mode, the pulser voltages of the technologies both support and the firing
// beam sets, whose beam sets, beams, formations and TCG points become copies of their own.
SWIGEXPORT void CSharp_IUltrasoundConfiguration_CopyFrom(void *self, void *from) {
  UltrasoundConfiguration *o = get<UltrasoundConfiguration>(self);
  UltrasoundConfiguration *source = o ? get<UltrasoundConfiguration>(from) : nullptr;
  if (!source) return;
  o->recurrenceMode = source->recurrenceMode;
  for (DigitizerTechnology &technology : o->technologies)
    for (const DigitizerTechnology &other : source->technologies)
      if (other.technology == technology.technology) technology.pulserVoltage = other.pulserVoltage;
  FiringBeamSetCollection sets = source->firingBeamSets;
  o->firingBeamSets.clear();
  for (const auto &set : sets) {
    auto firing = std::make_shared<FiringBeamSet>(*set);
    firing->beamSet = std::make_shared<BeamSet>(*set->beamSet);
    for (size_t i = 0; i < firing->beams.size(); i++) {
      Beam &beam = firing->beamSet->beams[i];
      beam.set = firing->beamSet.get();
      if (beam.formation) beam.formation = std::make_shared<BeamFormation>(*beam.formation);
      for (auto &point : beam.tcg.points) point = std::make_shared<TcgPoint>(*point);
      firing->beams[i].beam = &beam;
    }
    o->firingBeamSets.push_back(firing);
  }
}
