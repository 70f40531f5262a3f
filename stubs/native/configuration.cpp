// Stand-in for the native instrumentation SDK: the device configuration with its fixed defaults per
// model, the ultrasound configuration's digitizer technologies (pulser voltages, filters, TCG types,
// connectors), GPIO connectors and pins, encoders and adjusted-parameter collections. The beam side
// of the configuration is in beams.cpp; the model is described in configuration.h.
#include "configuration.h"
#include "device.h"

// Conventional channels, phased-array aperture and elements of each model, in the order of the
// wrapper's Model enum: Unknown, UT4, PA16x64, PA16x128, PA32x128, PA64x128, PA32x64.
static const struct { unsigned channels, aperture, elements; } models[] = {
    {1, 0, 0}, {4, 0, 0}, {1, 16, 64}, {1, 16, 128}, {1, 32, 128}, {1, 64, 128}, {1, 32, 64}};

static DigitizerTechnology Technology(int technology, unsigned channels, unsigned aperture, unsigned elements) {
  DigitizerTechnology t;
  t.technology = technology;
  t.pulserVoltages = technology ? ValueCollection{40, 80, 115} : ValueCollection{100, 200, 400};
  t.pulserVoltage = t.pulserVoltages[0];
  t.smoothingFilters = {0.5, 1, 2, 4, 8};
  t.bandPassFilters = {{FilterNone, 0, 0, 0}, {LowPass, 0, 10, 0}, {BandPass, 0.5, 5, 0}, {BandPass, 2, 10, 1}};
  t.tcgTypes = {{0, 0, 40, 0, 100, 0.1, 10, 16, false}, {1, 0, 80, 0, 100, 0.5, 20, 32, true}};
  if (technology) t.connectors.push_back({"PA", elements, aperture, true, true});
  for (unsigned i = 1; i <= channels; i++) {
    t.connectors.push_back({("P" + std::to_string(i)).c_str(), 1, 1, true, true});
    t.connectors.push_back({("R" + std::to_string(i)).c_str(), 1, 1, false, true});
  }
  t.factory.technology = technology;
  return t;
}

std::shared_ptr<DeviceConfiguration> NewConfiguration(int platform, int model) {
  auto config = std::make_shared<DeviceConfiguration>();
  config->platform = platform;
  config->model = model;
  const auto &m = models[model > 0 && model < (int)(sizeof models / sizeof models[0]) ? model : 0];
  config->ultrasound.technologies.push_back(Technology(0, m.channels, 0, 0));
  if (m.elements) config->ultrasound.technologies.push_back(Technology(1, 0, m.aperture, m.elements));
  GpioConnector gpio{"GPIO"};
  for (int id = 1; id <= 4; id++) {
    gpio.inputs.push_back({id, 0, PinNone});
    gpio.outputs.push_back({id, 0});
  }
  config->gpio.push_back(gpio);
  config->encoders = {Encoder{"Encoder1"}, Encoder{"Encoder2"}};
  return config;
}

// ---- IDevice: its configuration ----

static std::shared_ptr<DeviceConfiguration> DeviceDefaults(const Device &device) {
  auto config = NewConfiguration(device.platform, device.model);
  config->name = device.name.c_str();
  config->serialNumber = device.serialNumber;
  return config;
}

std::shared_ptr<DeviceConfiguration> ConfigurationOf(Device &device) {
  std::lock_guard<std::mutex> guard(device.lock);
  if (!device.configuration) device.configuration = DeviceDefaults(device);
  return device.configuration;
}

SWIGEXPORT void *CSharp_IDevice_GetConfiguration(void *self) {
  Device *device = get<Device>(self);
  return device ? wrap(ConfigurationOf(*device)) : nullptr;
}

SWIGEXPORT unsigned int CSharp_IDevice_ResetConfiguration(void *self) {
  Device *device = get<Device>(self);
  if (!device) return 0;
  std::lock_guard<std::mutex> guard(device->lock);
  device->configuration = DeviceDefaults(*device);
  return 1;
}

// ---- IDeviceConfiguration, IDeviceConfigurationCollection ----

DELETE(IDeviceConfiguration, DeviceConfiguration)
PART(IDeviceConfiguration_GetUltrasoundConfiguration, DeviceConfiguration, o->ultrasound)
PART(IDeviceConfiguration_GetGpioConnectorCollection, DeviceConfiguration, o->gpio)
GET(const char16_t *, IDeviceConfiguration_GetDeviceName, DeviceConfiguration, o->name.utf16.c_str())
SET(const char *, IDeviceConfiguration_SetDeviceName, DeviceConfiguration, name)
GET(int, IDeviceConfiguration_GetPlatform, DeviceConfiguration, o->platform)
GET(int, IDeviceConfiguration_GetModel, DeviceConfiguration, o->model)
GET(char *, IDeviceConfiguration_GetSerialNumber, DeviceConfiguration, SWIG_String(o->serialNumber))

SWIGEXPORT void *CSharp_IDeviceConfiguration_Create(int platform, int model) {
  return wrap(NewConfiguration(platform, model));
}

COLLECTION(IDeviceConfigurationCollection, DeviceConfigurationCollection, GetDeviceConfiguration)

SWIGEXPORT void *CSharp_IDeviceConfigurationCollection_Add(void *self, const char *name, int platform, int model) {
  DeviceConfigurationCollection *o = get<DeviceConfigurationCollection>(self);
  if (!o) return nullptr;
  o->push_back(NewConfiguration(platform, model));
  o->back()->name = name;
  return wrap(o->back());
}

SWIGEXPORT void CSharp_IDeviceConfigurationCollection_Remove(void *self, unsigned int index) {
  DeviceConfigurationCollection *o = get<DeviceConfigurationCollection>(self);
  if (o && SWIG_CheckIndex(index, o->size())) o->erase(o->begin() + index);
}

// ---- IUltrasoundConfiguration (CopyFrom is in beams.cpp) ----

DELETE(IUltrasoundConfiguration, UltrasoundConfiguration)
PART(IUltrasoundConfiguration_GetFiringBeamSetCollection, UltrasoundConfiguration, o->firingBeamSets)
GET(int, IUltrasoundConfiguration_GetRecurrenceMode, UltrasoundConfiguration, o->recurrenceMode)
SET(int, IUltrasoundConfiguration_SetRecurrenceMode, UltrasoundConfiguration, recurrenceMode)

static DigitizerTechnology *Supported(UltrasoundConfiguration &config, int technology) {
  for (DigitizerTechnology &t : config.technologies)
    if (t.technology == technology) return &t;
  return nullptr;
}

// A technology the model does not support gives no digitizer technology (null).
SWIGEXPORT void *CSharp_IUltrasoundConfiguration_GetDigitizerTechnology(void *self, int technology) {
  UltrasoundConfiguration *o = get<UltrasoundConfiguration>(self);
  DigitizerTechnology *t = o ? Supported(*o, technology) : nullptr;
  return t ? Part<UltrasoundConfiguration>(self, *t) : nullptr;
}

SWIGEXPORT unsigned int CSharp_IUltrasoundConfiguration_IsTechnologySupported(void *self, int technology) {
  UltrasoundConfiguration *o = get<UltrasoundConfiguration>(self);
  return o && Supported(*o, technology);
}

// ---- IDigitizerTechnology and its lists ----

DELETE(IDigitizerTechnology, DigitizerTechnology)
PART(IDigitizerTechnology_GetBeamSetFactory, DigitizerTechnology, o->factory)
PART(IDigitizerTechnology_GetConnectorCollection, DigitizerTechnology, o->connectors)
GET(double, IDigitizerTechnology_GetPulserVoltage, DigitizerTechnology, o->pulserVoltage)
SET(double, IDigitizerTechnology_SetPulserVoltage, DigitizerTechnology, pulserVoltage)
PART(IDigitizerTechnology_GetPulserVoltageCollection, DigitizerTechnology, o->pulserVoltages)
PART(IDigitizerTechnology_GetDigitalBandPassFilterCollection, DigitizerTechnology, o->bandPassFilters)
PART(IDigitizerTechnology_GetSmoothingFilterCollection, DigitizerTechnology, o->smoothingFilters)
PART(IDigitizerTechnology_GetTcgTypes, DigitizerTechnology, o->tcgTypes)

static double ValueAt(void *self, unsigned int index) {
  ValueCollection *o = get<ValueCollection>(self);
  return o && SWIG_CheckIndex(index, o->size()) ? (*o)[index] : 0;
}

DELETE(IPulserVoltageCollection, ValueCollection)
GET(unsigned int, IPulserVoltageCollection_GetCount, ValueCollection, o->size())
SWIGEXPORT double CSharp_IPulserVoltageCollection_GetPulserVoltage(void *self, unsigned int index) {
  return ValueAt(self, index);
}

DELETE(ISmoothingFilterCollection, ValueCollection)
GET(unsigned int, ISmoothingFilterCollection_GetCount, ValueCollection, o->size())
SWIGEXPORT double CSharp_ISmoothingFilterCollection_GetSmoothingFilter(void *self, unsigned int index) {
  return ValueAt(self, index);
}

DELETE(IDigitalBandPassFilter, DigitalBandPassFilter)
GET(int, IDigitalBandPassFilter_GetFilterType, DigitalBandPassFilter, o->type)
GET(double, IDigitalBandPassFilter_GetLowCutOffFrequency, DigitalBandPassFilter, o->low)
GET(double, IDigitalBandPassFilter_GetHighCutOffFrequency, DigitalBandPassFilter, o->high)
GET(int, IDigitalBandPassFilter_GetCharacteristic, DigitalBandPassFilter, o->characteristic)
COLLECTION(IDigitalBandPassFilterCollection, DigitalBandPassFilterCollection, GetDigitalBandPassFilter)

DELETE(ITcgType, TcgType)
GET(double, ITcgType_GetMinGain, TcgType, o->minGain)
GET(double, ITcgType_GetMaxGain, TcgType, o->maxGain)
GET(double, ITcgType_GetMinDelayOnMainBang, TcgType, o->minDelayOnMainBang)
GET(double, ITcgType_GetMinDelayOnGateEvent, TcgType, o->minDelayOnGateEvent)
GET(double, ITcgType_GetMaxSlopePerNanoSecond, TcgType, o->maxSlopePerNanosecond)
GET(double, ITcgType_GetTimeStepMin, TcgType, o->timeStepMin)
GET(unsigned int, ITcgType_GetMaxPointsQty, TcgType, o->maxPoints)
GET(unsigned int, ITcgType_IsFirstPointGainFixed, TcgType, o->firstPointGainFixed)
GET(int, ITcgType_GetType, TcgType, o->type)
COLLECTION(ITcgTypeCollection, TcgTypeCollection, GetTcgType)

// ---- IConnector, IConnectorCollection ----

DELETE(IConnector, Connector)
GET(const char16_t *, IConnector_GetName, Connector, o->name.utf16.c_str())
GET(unsigned int, IConnector_GetPinQuantity, Connector, o->pins)
GET(unsigned int, IConnector_GetApertureMaximum, Connector, o->aperture)
GET(unsigned int, IConnector_CanPulse, Connector, o->pulse)
GET(unsigned int, IConnector_CanReceive, Connector, o->receive)
GET(unsigned int, IConnector_CanPulseAndReceive, Connector, o->pulse && o->receive)
COLLECTION(IConnectorCollection, ConnectorCollection, GetConnector)

// The index-th connector that can pulse (when pulse), receive (when receive), or both.
static void *Role(void *self, unsigned int index, bool pulse, bool receive) {
  ConnectorCollection *o = get<ConnectorCollection>(self);
  if (!o) return nullptr;
  unsigned int count = 0;
  for (Connector &c : *o)
    if ((c.pulse || !pulse) && (c.receive || !receive) && count++ == index) return Part<ConnectorCollection>(self, c);
  SWIG_CheckIndex(index, count);
  return nullptr;
}

SWIGEXPORT void *CSharp_IConnectorCollection_GetReceiveConnector__SWIG_0(void *self, unsigned int index) {
  return Role(self, index, false, true);
}
SWIGEXPORT void *CSharp_IConnectorCollection_GetReceiveConnector__SWIG_1(void *self) {
  return Role(self, 0, false, true);
}
SWIGEXPORT void *CSharp_IConnectorCollection_GetPulseConnector__SWIG_0(void *self, unsigned int index) {
  return Role(self, index, true, false);
}
SWIGEXPORT void *CSharp_IConnectorCollection_GetPulseConnector__SWIG_1(void *self) {
  return Role(self, 0, true, false);
}
SWIGEXPORT void *CSharp_IConnectorCollection_GetPulseAndReceiveConnector__SWIG_0(void *self, unsigned int index) {
  return Role(self, index, true, true);
}
SWIGEXPORT void *CSharp_IConnectorCollection_GetPulseAndReceiveConnector__SWIG_1(void *self) {
  return Role(self, 0, true, true);
}

// ---- GPIO connectors and their pins ----

DELETE(IGpioConnector, GpioConnector)
GET(const char16_t *, IGpioConnector_GetName, GpioConnector, o->name.utf16.c_str())
PART(IGpioConnector_GetDigitalOutputPinCollection, GpioConnector, o->outputs)
PART(IGpioConnector_GetDigitalInputPinCollection, GpioConnector, o->inputs)

DELETE(IGpioConnectorCollection, GpioConnectorCollection)
AT(IGpioConnectorCollection_GetConnector, GpioConnectorCollection, *o)
GET(unsigned int, IGpioConnectorCollection_GetCount, GpioConnectorCollection, o->size())

SWIGEXPORT void *CSharp_IGpioConnectorCollection_FindByName(void *self, const char *name) {
  GpioConnectorCollection *o = get<GpioConnectorCollection>(self);
  size_t i = o ? Find(*o, name, [](const GpioConnector &c) { return c.name.value; }) : 0;
  return o && i < o->size() ? Part<GpioConnectorCollection>(self, (*o)[i]) : nullptr;
}

DELETE(IDigitalInputPin, DigitalInputPin)
GET(int, IDigitalInputPin_GetPinId, DigitalInputPin, o->id)
GET(int, IDigitalInputPin_GetState, DigitalInputPin, o->state)
GET(unsigned int, IDigitalInputPin_GetPinAction, DigitalInputPin, o->action)
SET(unsigned int, IDigitalInputPin_SetPinAction, DigitalInputPin, action)
SWIGEXPORT unsigned int CSharp_IDigitalInputPin_None_get() { return PinNone; }
SWIGEXPORT unsigned int CSharp_IDigitalInputPin_ExternalPace_get() { return PinExternalPace; }
SWIGEXPORT unsigned int CSharp_IDigitalInputPin_PresetEncoder1_get() { return PinPresetEncoder1; }
SWIGEXPORT unsigned int CSharp_IDigitalInputPin_PresetEncoder2_get() { return PinPresetEncoder2; }
SWIGEXPORT unsigned int CSharp_IDigitalInputPin_EnableFiring_get() { return PinEnableFiring; }
COLLECTION(IDigitalInputPinCollection, DigitalInputPinCollection, GetPin)

DELETE(IDigitalOutputPin, DigitalOutputPin)
GET(int, IDigitalOutputPin_GetPinId, DigitalOutputPin, o->id)
GET(int, IDigitalOutputPin_GetState, DigitalOutputPin, o->state)
SET(int, IDigitalOutputPin_SetState, DigitalOutputPin, state)
COLLECTION(IDigitalOutputPinCollection, DigitalOutputPinCollection, GetPin)

// ---- IEncoder, IEncoderCollection ----

DELETE(IEncoder, Encoder)
SET(unsigned int, IEncoder_Enable, Encoder, enabled)
GET(unsigned int, IEncoder_IsEnabled, Encoder, o->enabled)
GET(int, IEncoder_GetEncoderType, Encoder, o->type)
SET(int, IEncoder_SetEncoderType, Encoder, type)
GET(unsigned int, IEncoder_GetResolution, Encoder, o->resolution)
SET(unsigned int, IEncoder_SetResolution, Encoder, resolution)
GET(unsigned int, IEncoder_GetPresetValue, Encoder, o->preset)
SET(unsigned int, IEncoder_SetPresetValue, Encoder, preset)
GET(const char16_t *, IEncoder_GetName, Encoder, o->name.utf16.c_str())
SET(const char *, IEncoder_SetName, Encoder, name)
COLLECTION(IEncoderCollection, EncoderCollection, GetEncoder)

// ---- IAdjustedParameter, IAdjustedParameterCollection ----

DELETE(IAdjustedParameter, AdjustedParameter)
GET(char *, IAdjustedParameter_GetParameterName, AdjustedParameter, SWIG_String(o->name))
GET(double, IAdjustedParameter_GetPreviousValue, AdjustedParameter, o->previous)
GET(double, IAdjustedParameter_GetRequestedValue, AdjustedParameter, o->requested)
GET(double, IAdjustedParameter_GetAdjustedValue, AdjustedParameter, o->adjusted)

DELETE(IAdjustedParameterCollection, AdjustedParameterCollection)
GET(unsigned int, IAdjustedParameterCollection_GetCount, AdjustedParameterCollection, o->parameters.size())
AT(IAdjustedParameterCollection_GetAdjustedParameter, AdjustedParameterCollection, o->parameters)
GET(unsigned int, IAdjustedParameterCollection_GetAdjustedParameterCollectionCount, AdjustedParameterCollection,
    o->collections.size())
AT(IAdjustedParameterCollection_GetAdjustedParameterCollection, AdjustedParameterCollection, o->collections)
GET(int, IAdjustedParameterCollection_GetObjectType, AdjustedParameterCollection, o->objectType)
GET(unsigned long long, IAdjustedParameterCollection_GetObjectKey, AdjustedParameterCollection, o->objectKey)
