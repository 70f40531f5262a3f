// Stand-in for the native instrumentation SDK: acquisition on the device stand-in. Each cycle is
// computed from the devices' configurations: one A-scan per beam of each firing beam set (its
// sample quantity from the beam's A-scan settings, plain ramp samples), one C-scan per gate that is
// enabled and in cycle data, one encoder reading per enabled encoder and, when enabled, one digital
// input reading per input pin of the GPIO connectors. Cycles come at the acquisition rate.
#include "configuration.h"
#include "device.h"

#include <chrono>
#include <thread>

enum AcquisitionState { AcquisitionStarted, AcquisitionStopped, AcquisitionWaitingForData };
enum WaitStatus { CycleAcquired, NewConfigurationApplied, Stopped };
enum WaitStatusEx { DataAvailable, NoMoreData };
enum DataUnit { Nanosecond, Percent, Sample };

struct DataRange {
  int min, max;
  double floatingMin, floatingMax;
  int unit;
};

struct SyncSource {
  int mode;
};

struct Ascan {
  std::string serialNumber;
  unsigned order;
  std::vector<unsigned char> data;  // samples of bytesPerSample bytes each
  unsigned samples, bits;
  double start, length;
  int synchro;
};

struct Cscan {
  std::string serialNumber;
  unsigned order;
  double time, crossing, start, length;
  bool notDetect;
};

struct EncoderData {
  std::string serialNumber;
  unsigned counter;
  int value;
};

struct DigitalInputData {
  std::string serialNumber;
  int pin, state;
  Text connector;
};

typedef std::vector<Ascan> AscanCollection;
typedef std::vector<Cscan> CscanCollection;
typedef std::vector<EncoderData> EncoderDataCollection;
typedef std::vector<DigitalInputData> DigitalInputDataCollection;

struct CycleData {
  unsigned long long id;
  AscanCollection ascans;
  CscanCollection cscans;
  EncoderDataCollection encoders;
  DigitalInputDataCollection inputs;
};

struct WaitForDataResult {
  int status = 0;
  std::shared_ptr<CycleData> cycle;
};

struct AcquisitionConfiguration {
  int firingTrigger;
  double rate;
  std::shared_ptr<DeviceConfigurationCollection> devices;
};

struct Acquisition {
  std::mutex lock;
  SyncedDeviceCollection devices;  // the first is the master
  int state = AcquisitionStopped;
  bool started = false, configurationApplied = false, digitalInputs = false;
  double rate = 100;
  int firingTrigger = 0;
  unsigned long long cycles = 0;
  std::chrono::steady_clock::time_point nextCycle;
};

// A handle on the encoders of a device configuration, keeping the configuration alive.
static void *Encoders(const std::shared_ptr<DeviceConfiguration> &config) {
  return wrap(std::shared_ptr<EncoderCollection>(config, &config->encoders));
}

// One cycle of every device of the acquisition, in firing order.
static std::shared_ptr<CycleData> Cycle(Acquisition &acquisition) {
  auto cycle = std::make_shared<CycleData>();
  cycle->id = ++acquisition.cycles;
  unsigned order = 0;
  for (const std::shared_ptr<Device> &device : acquisition.devices) {
    std::shared_ptr<DeviceConfiguration> config = ConfigurationOf(*device);
    for (const std::shared_ptr<FiringBeamSet> &firing : config->ultrasound.firingBeamSets) {
      for (const Beam &beam : firing->beamSet->beams) {
        const DigitizingSettings &digitizing = firing->beamSet->digitizing;
        Ascan ascan{device->serialNumber, order, {}, AscanSampleQuantity(beam),
                    (unsigned)digitizing.amplitude.dataSize, beam.ascanStart, beam.ascanLength,
                    digitizing.time.synchro};
        unsigned bytes = ascan.bits / 8, top = (1u << (ascan.bits - 1)) - 1;
        ascan.data.resize(ascan.samples * bytes);
        for (unsigned i = 0; i < ascan.samples; i++) {
          unsigned value = ascan.samples > 1 ? top * i / (ascan.samples - 1) : 0;
          for (unsigned b = 0; b < bytes; b++) ascan.data[i * bytes + b] = (unsigned char)(value >> (8 * b));
        }
        cycle->ascans.push_back(ascan);
        for (const Gate &gate : beam.gates)
          if (gate.enabled && gate.inCycleData)
            cycle->cscans.push_back({device->serialNumber, order, gate.start + gate.length / 2, gate.start,
                                     gate.start, gate.length, false});
        order++;
      }
    }
    for (const Encoder &encoder : config->encoders)
      if (encoder.enabled)
        cycle->encoders.push_back({device->serialNumber, (unsigned)cycle->id,
                                   (int)(encoder.preset + cycle->id * encoder.resolution)});
    if (acquisition.digitalInputs)
      for (const GpioConnector &connector : config->gpio)
        for (const DigitalInputPin &pin : connector.inputs)
          cycle->inputs.push_back({device->serialNumber, pin.id, pin.state, connector.name});
  }
  return cycle;
}

// Waits for the next cycle. Before the first Start there is nothing to wait for: a native error.
static std::shared_ptr<WaitForDataResult> Wait(void *self, bool ex) {
  Acquisition *acquisition = get<Acquisition>(self);
  if (!acquisition) return nullptr;
  auto result = std::make_shared<WaitForDataResult>();
  std::unique_lock<std::mutex> guard(acquisition->lock);
  if (!acquisition->started) {
    SWIG_Throw(SWIG_InvalidOperationException, "The acquisition was never started.");
    return nullptr;
  }
  if (acquisition->state == AcquisitionStopped) {
    result->status = ex ? (int)NoMoreData : (int)Stopped;
  } else if (acquisition->configurationApplied && !ex) {
    acquisition->configurationApplied = false;
    result->status = NewConfigurationApplied;
  } else {
    acquisition->state = AcquisitionWaitingForData;
    std::chrono::steady_clock::time_point next = acquisition->nextCycle;
    guard.unlock();
    std::this_thread::sleep_until(next);
    guard.lock();
    acquisition->nextCycle = std::max(next, std::chrono::steady_clock::now()) +
                             std::chrono::microseconds((long long)(1e6 / acquisition->rate));
    if (acquisition->state == AcquisitionWaitingForData) acquisition->state = AcquisitionStarted;
    result->status = ex ? (int)DataAvailable : (int)CycleAcquired;
    result->cycle = Cycle(*acquisition);
  }
  return result;
}

// ---- IAcquisition ----

static void *NewAcquisition(const SyncedDeviceCollection &devices) {
  auto acquisition = std::make_shared<Acquisition>();
  acquisition->devices = devices;
  return wrap(acquisition);
}

SWIGEXPORT void *CSharp_IAcquisition_Create__SWIG_0(void *device) {
  return get<Device>(device) ? NewAcquisition({handle<Device>(device)}) : nullptr;
}

SWIGEXPORT void *CSharp_IAcquisition_Create__SWIG_1(void *devices) {
  SyncedDeviceCollection *synced = get<SyncedDeviceCollection>(devices);
  return synced ? NewAcquisition(*synced) : nullptr;
}

SWIGEXPORT void *CSharp_IAcquisition_CreateEx__SWIG_0(void *device) {
  return CSharp_IAcquisition_Create__SWIG_0(device);
}

SWIGEXPORT void *CSharp_IAcquisition_CreateEx__SWIG_1(void *devices) {
  return CSharp_IAcquisition_Create__SWIG_1(devices);
}

DELETE(IAcquisition, Acquisition)

SWIGEXPORT void CSharp_IAcquisition_Start(void *self) {
  if (Acquisition *o = get<Acquisition>(self)) {
    std::lock_guard<std::mutex> guard(o->lock);
    o->started = true;
    o->state = AcquisitionStarted;
    o->nextCycle = std::chrono::steady_clock::now();
  }
}

SWIGEXPORT void CSharp_IAcquisition_Stop(void *self) {
  if (Acquisition *o = get<Acquisition>(self)) {
    std::lock_guard<std::mutex> guard(o->lock);
    o->state = AcquisitionStopped;
  }
}

GET(int, IAcquisition_GetState, Acquisition, o->state)
GET(int, IAcquisition_GetStateEx, Acquisition, o->state == AcquisitionStopped ? AcquisitionStopped : AcquisitionStarted)
GET(double, IAcquisition_GetRate, Acquisition, o->rate)

SWIGEXPORT unsigned int CSharp_IAcquisition_SetRate(void *self, double rate) {
  Acquisition *o = get<Acquisition>(self);
  if (!o || !(rate > 0)) return 0;
  o->rate = rate;
  return 1;
}

// Bytes of A-scan samples a second: one cycle's samples at the rate.
SWIGEXPORT double CSharp_IAcquisition_GetThroughput(void *self) {
  Acquisition *o = get<Acquisition>(self);
  if (!o) return 0;
  double bytes = 0;
  for (const std::shared_ptr<Device> &device : o->devices)
    for (const std::shared_ptr<FiringBeamSet> &firing : ConfigurationOf(*device)->ultrasound.firingBeamSets)
      for (const Beam &beam : firing->beamSet->beams)
        bytes += AscanSampleQuantity(beam) * (firing->beamSet->digitizing.amplitude.dataSize / 8);
  return bytes * o->rate;
}

GET(int, IAcquisition_GetFiringTrigger, Acquisition, o->firingTrigger)
SET(int, IAcquisition_SetFiringTrigger, Acquisition, firingTrigger)
GET(unsigned int, IAcquisition_IsDigitalInputDataEnabled, Acquisition, o->digitalInputs)
SET(unsigned int, IAcquisition_EnableDigitalInputData, Acquisition, digitalInputs)

SWIGEXPORT void CSharp_IAcquisition_ApplyConfiguration(void *self) {
  if (Acquisition *o = get<Acquisition>(self)) {
    std::lock_guard<std::mutex> guard(o->lock);
    o->configurationApplied = true;
  }
}

// The master device's encoders.
SWIGEXPORT void *CSharp_IAcquisition_GetEncoders(void *self) {
  Acquisition *o = get<Acquisition>(self);
  if (!o || o->devices.empty()) return nullptr;
  return Encoders(ConfigurationOf(*o->devices.front()));
}

SWIGEXPORT void *CSharp_IAcquisition_GetConfiguration(void *self) {
  Acquisition *o = get<Acquisition>(self);
  if (!o) return nullptr;
  auto devices = std::make_shared<DeviceConfigurationCollection>();
  for (const std::shared_ptr<Device> &device : o->devices) devices->push_back(ConfigurationOf(*device));
  return wrap(std::make_shared<AcquisitionConfiguration>(AcquisitionConfiguration{o->firingTrigger, o->rate, devices}));
}

SWIGEXPORT void *CSharp_IAcquisition_WaitForData(void *self) {
  return wrap(Wait(self, false));
}

SWIGEXPORT void *CSharp_IAcquisition_WaitForDataEx(void *self) {
  return wrap(Wait(self, true));
}

// ---- The wait results (the same native struct for both) ----

SWIGEXPORT void *CSharp_new_IAcquisition_WaitForDataResult() {
  return wrap(std::make_shared<WaitForDataResult>());
}
DELETE(IAcquisition_WaitForDataResult, WaitForDataResult)
GET(int, IAcquisition_WaitForDataResult_status_get, WaitForDataResult, o->status)
SET(int, IAcquisition_WaitForDataResult_status_set, WaitForDataResult, status)
PART(IAcquisition_WaitForDataResult_cycleData_get, WaitForDataResult, o->cycle)

SWIGEXPORT void CSharp_IAcquisition_WaitForDataResult_cycleData_set(void *self, void *cycle) {
  if (WaitForDataResult *o = get<WaitForDataResult>(self)) o->cycle = cycle ? handle<CycleData>(cycle) : nullptr;
}

SWIGEXPORT void *CSharp_new_IAcquisition_WaitForDataResultEx() {
  return CSharp_new_IAcquisition_WaitForDataResult();
}
SWIGEXPORT void CSharp_delete_IAcquisition_WaitForDataResultEx(void *self) {
  CSharp_delete_IAcquisition_WaitForDataResult(self);
}
SWIGEXPORT int CSharp_IAcquisition_WaitForDataResultEx_status_get(void *self) {
  return CSharp_IAcquisition_WaitForDataResult_status_get(self);
}
SWIGEXPORT void CSharp_IAcquisition_WaitForDataResultEx_status_set(void *self, int status) {
  CSharp_IAcquisition_WaitForDataResult_status_set(self, status);
}
SWIGEXPORT void *CSharp_IAcquisition_WaitForDataResultEx_cycleData_get(void *self) {
  return CSharp_IAcquisition_WaitForDataResult_cycleData_get(self);
}
SWIGEXPORT void CSharp_IAcquisition_WaitForDataResultEx_cycleData_set(void *self, void *cycle) {
  CSharp_IAcquisition_WaitForDataResult_cycleData_set(self, cycle);
}

// ---- IAcquisitionConfiguration ----

DELETE(IAcquisitionConfiguration, AcquisitionConfiguration)
GET(double, IAcquisitionConfiguration_GetAcqRate, AcquisitionConfiguration, o->rate)
GET(int, IAcquisitionConfiguration_GetFiringTrigger, AcquisitionConfiguration, o->firingTrigger)
PART(IAcquisitionConfiguration_GetDeviceConfigurations, AcquisitionConfiguration, o->devices)

SWIGEXPORT void *CSharp_IAcquisitionConfiguration_GetEncoders(void *self) {
  AcquisitionConfiguration *o = get<AcquisitionConfiguration>(self);
  if (!o || o->devices->empty()) return nullptr;
  return Encoders(o->devices->front());
}

// Equal when trigger, rate and the device configurations are the same.
SWIGEXPORT unsigned int CSharp_IAcquisitionConfiguration_Equals(void *self, void *other) {
  AcquisitionConfiguration *o = get<AcquisitionConfiguration>(self);
  AcquisitionConfiguration *p = o ? get<AcquisitionConfiguration>(other) : nullptr;
  return p && o->firingTrigger == p->firingTrigger && o->rate == p->rate && *o->devices == *p->devices;
}

SWIGEXPORT unsigned int CSharp_IAcquisitionConfiguration_AreEquals(void *self, void *other) {
  return CSharp_IAcquisitionConfiguration_Equals(self, other);
}

// ---- ICycleData and its collections ----

DELETE(ICycleData, CycleData)
GET(unsigned long long, ICycleData_GetCycleId, CycleData, o->id)
PART(ICycleData_GetAscanCollection, CycleData, o->ascans)
PART(ICycleData_GetCscanCollection, CycleData, o->cscans)
PART(ICycleData_GetEncoderDataCollection, CycleData, o->encoders)
PART(ICycleData_GetDigitalInputDataCollection, CycleData, o->inputs)

COLLECTION(IAscanCollection, AscanCollection, GetAscan)
COLLECTION(ICscanCollection, CscanCollection, GetCscan)
COLLECTION(IEncoderDataCollection, EncoderDataCollection, GetEncoderData)
COLLECTION(IDigitalInputDataCollection, DigitalInputDataCollection, Get)

// ---- IAscan, ICscan, IEncoderData, IDigitalInputData ----

DELETE(IAscan, Ascan)
GET(char *, IAscan_GetDeviceSerialNumber, Ascan, SWIG_String(o->serialNumber))
GET(unsigned int, IAscan_GetBeamFiringOrder, Ascan, o->order)
GET(unsigned int, IAscan_GetSampleQuantity, Ascan, o->samples)
GET(void *, IAscan_GetData, Ascan, o->data.data())
GET(unsigned int, IAscan_IsSyncedOnSource, Ascan, o->synchro != 0)
GET(unsigned int, IAscan_IsSaturated, Ascan, 0)

SWIGEXPORT void *CSharp_IAscan_GetSyncSource(void *self) {
  Ascan *o = get<Ascan>(self);
  return o ? wrap(std::make_shared<SyncSource>(SyncSource{o->synchro})) : nullptr;
}

static void *Range(int min, int max, double floatingMin, double floatingMax, int unit) {
  return wrap(std::make_shared<DataRange>(DataRange{min, max, floatingMin, floatingMax, unit}));
}

SWIGEXPORT void *CSharp_IAscan_GetTimeDataRange(void *self) {
  Ascan *o = get<Ascan>(self);
  return o ? Range(0, (int)o->samples - 1, o->start, o->start + o->length, Nanosecond) : nullptr;
}

SWIGEXPORT void *CSharp_IAscan_GetAmplitudeDataRange(void *self) {
  Ascan *o = get<Ascan>(self);
  return o ? Range(0, 100, 0, 100, Percent) : nullptr;
}

SWIGEXPORT void *CSharp_IAscan_GetAmplitudeSamplingDataRange(void *self) {
  Ascan *o = get<Ascan>(self);
  return o ? Range(0, (1 << (o->bits - 1)) - 1, 0, (1 << (o->bits - 1)) - 1, Sample) : nullptr;
}

DELETE(ICscan, Cscan)
GET(char *, ICscan_GetDeviceSerialNumber, Cscan, SWIG_String(o->serialNumber))
GET(double, ICscan_GetTimeData, Cscan, o->time)
GET(unsigned int, ICscan_IsSaturated, Cscan, 0)
GET(unsigned int, ICscan_IsNotDetect, Cscan, o->notDetect)
GET(double, ICscan_GetCrossingTime, Cscan, o->crossing)
GET(unsigned int, ICscan_GetBeamFiringOrder, Cscan, o->order)

SWIGEXPORT void *CSharp_ICscan_GetTimeDataRange(void *self) {
  Cscan *o = get<Cscan>(self);
  return o ? Range(0, 0, o->start, o->start + o->length, Nanosecond) : nullptr;
}

DELETE(IEncoderData, EncoderData)
GET(char *, IEncoderData_GetDeviceSerialNumber, EncoderData, SWIG_String(o->serialNumber))
GET(unsigned int, IEncoderData_GetCounter, EncoderData, o->counter)
GET(int, IEncoderData_GetValue, EncoderData, o->value)

DELETE(IDigitalInputData, DigitalInputData)
GET(char *, IDigitalInputData_GetDeviceSerialNumber, DigitalInputData, SWIG_String(o->serialNumber))
GET(int, IDigitalInputData_GetPinId, DigitalInputData, o->pin)
GET(int, IDigitalInputData_GetState, DigitalInputData, o->state)
GET(const char16_t *, IDigitalInputData_GetConnectorName, DigitalInputData, o->connector.utf16.c_str())

// ---- IDataRange, ISyncSource ----

DELETE(IDataRange, DataRange)
GET(int, IDataRange_GetMin, DataRange, o->min)
GET(int, IDataRange_GetMax, DataRange, o->max)
GET(double, IDataRange_GetFloatingMin, DataRange, o->floatingMin)
GET(double, IDataRange_GetFloatingMax, DataRange, o->floatingMax)
GET(int, IDataRange_GetUnit, DataRange, o->unit)

DELETE(ISyncSource, SyncSource)
GET(int, ISyncSource_GetMode, SyncSource, o->mode)
GET(unsigned int, ISyncSource_IsSaturated, SyncSource, 0)

// ---- IAcquisitionConfigurationCollection ----

typedef std::vector<std::shared_ptr<AcquisitionConfiguration>> AcquisitionConfigurationCollection;

COLLECTION(IAcquisitionConfigurationCollection, AcquisitionConfigurationCollection, GetAcquisitionConfiguration)

SWIGEXPORT void *CSharp_IAcquisitionConfigurationCollection_Add__SWIG_0(void *self, int firingTrigger, double rate) {
  AcquisitionConfigurationCollection *o = get<AcquisitionConfigurationCollection>(self);
  if (!o) return nullptr;
  o->push_back(std::make_shared<AcquisitionConfiguration>(
      AcquisitionConfiguration{firingTrigger, rate, std::make_shared<DeviceConfigurationCollection>()}));
  return wrap(o->back());
}

SWIGEXPORT void *CSharp_IAcquisitionConfigurationCollection_Add__SWIG_1(void *self, void *configuration) {
  AcquisitionConfigurationCollection *o = get<AcquisitionConfigurationCollection>(self);
  if (!o || !get<AcquisitionConfiguration>(configuration)) return nullptr;
  o->push_back(handle<AcquisitionConfiguration>(configuration));
  return wrap(o->back());
}

SWIGEXPORT void CSharp_IAcquisitionConfigurationCollection_Remove(void *self, unsigned int index) {
  AcquisitionConfigurationCollection *o = get<AcquisitionConfigurationCollection>(self);
  if (o && SWIG_CheckIndex(index, o->size())) o->erase(o->begin() + index);
}
