// Stand-in for the native instrumentation SDK: library information (versions, logger, the MTU of a
// local network interface), simulator discovery, linked devices, synced device collections, the
// driver configuration of a device and the platforms a firmware package supports, computed from the
// OS and the settings described in device.h.
#include "device.h"

#include <algorithm>
#include <arpa/inet.h>
#include <cstdio>
#include <fstream>
#include <ifaddrs.h>
#include <sstream>

static const char *LibraryVersion = "1.0.0";
// The names of IDeviceInfo.Platform and IDeviceInfo.Model, in the order of their values.
static const char *PlatformNames[] = {"FocusPx", "FocusPxETO0366", "OmniScanX3", "OmniScanMX2",
                                      "OmniScanSX", "OmniScanMX", "Unknown"};
static const char *ModelNames[] = {"Unknown", "UT4", "PA16x64", "PA16x128", "PA32x128", "PA64x128", "PA32x64"};
enum { PlatformUnknown = 6, ModelUnknown = 0 };

static std::string Name(const char *const (&names)[7], int value, int unknown) {
  return names[value >= 0 && value < 7 ? value : unknown];
}

// ---- Library information ----

// The interface version: the major and minor parts of the library version.
SWIGEXPORT char *CSharp_GetVersion() {
  std::string version = LibraryVersion;
  return SWIG_String(version.substr(0, version.rfind('.')));
}

SWIGEXPORT char *CSharp_GetLibraryVersion() {
  return SWIG_String(LibraryVersion);
}

SWIGEXPORT char *CSharp_GetLibraryVersionEx() {
  return SWIG_String(std::string(LibraryVersion) + " (built " __DATE__ " " __TIME__ " with g++ " __VERSION__ ")");
}

static std::mutex logLock;
static FILE *logFile;

void Log(const std::string &line) {
  std::lock_guard<std::mutex> guard(logLock);
  if (logFile) fprintf(logFile, "%s\n", line.c_str()), fflush(logFile);
}

// Opens the log file for appending; true once the logger is on.
SWIGEXPORT unsigned int CSharp_EnableLogger() {
  std::lock_guard<std::mutex> guard(logLock);
  if (!logFile) logFile = fopen(Setting("PRITATOR_STUB_LOG", "PritaTor.Instrumentation.log").c_str(), "a");
  return logFile != nullptr;
}

// The MTU of the local interface holding the address, at most 65535; 0 when no interface holds it.
SWIGEXPORT unsigned short CSharp_GetMaximumTransmissionUnit(const char *address) {
  if (!address) {
    SWIG_ThrowArgument(SWIG_ArgumentNullException, "No address given.", "addressIPv4");
    return 0;
  }
  in_addr wanted;
  ifaddrs *interfaces;
  if (inet_pton(AF_INET, address, &wanted) != 1 || getifaddrs(&interfaces) != 0) return 0;
  unsigned int mtu = 0;
  for (ifaddrs *i = interfaces; i && !mtu; i = i->ifa_next) {
    if (!i->ifa_addr || i->ifa_addr->sa_family != AF_INET) continue;
    if (((sockaddr_in *)i->ifa_addr)->sin_addr.s_addr != wanted.s_addr) continue;
    std::string name = i->ifa_name;
    std::ifstream("/sys/class/net/" + name.substr(0, name.find(':')) + "/mtu") >> mtu;
  }
  freeifaddrs(interfaces);
  return std::min(mtu, 65535u);
}

// ---- Simulator discovery ----

SWIGEXPORT void *CSharp_IDeviceDiscovery_Create(const char *address);

// A discovery that always finds a device at the address; platform and model not given are Unknown.
static void *SimulatorDiscovery(const char *address, int platform, int model) {
  void *discovery = CSharp_IDeviceDiscovery_Create(address);
  if (discovery) {
    handle<DeviceDiscovery>(discovery)->simulator = true;
    handle<DeviceDiscovery>(discovery)->platform = platform;
    handle<DeviceDiscovery>(discovery)->model = model;
  }
  return discovery;
}

SWIGEXPORT void *CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_0(const char *address, int platform, int model) {
  return SimulatorDiscovery(address, platform, model);
}

SWIGEXPORT void *CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_1(const char *address, int platform) {
  return SimulatorDiscovery(address, platform, ModelUnknown);
}

SWIGEXPORT void *CSharp_IDeviceDiscovery_CreateSimulatorDiscovery__SWIG_2(const char *address) {
  return SimulatorDiscovery(address, PlatformUnknown, ModelUnknown);
}

// ---- ILinkedDeviceCollection ----

typedef std::vector<std::vector<std::shared_ptr<Device>>> LinkedDeviceCollection;

// The groups of PRITATOR_STUB_LINKED_DEVICES, as they are listed now.
SWIGEXPORT void *CSharp_IDeviceDiscovery_GetLinkedDevices() {
  auto groups = std::make_shared<LinkedDeviceCollection>();
  std::stringstream list(Setting("PRITATOR_STUB_LINKED_DEVICES", DeviceAddress()));
  for (std::string group; std::getline(list, group, ';');) {
    std::stringstream addresses(group);
    std::vector<std::shared_ptr<Device>> devices;
    for (std::string address; std::getline(addresses, address, ',');)
      if (!address.empty()) devices.push_back(DeviceAt(address, 0, 0));
    if (!devices.empty()) groups->push_back(devices);
  }
  return wrap(groups);
}

SWIGEXPORT void CSharp_delete_ILinkedDeviceCollection(void *self) {
  release<LinkedDeviceCollection>(self);
}

SWIGEXPORT unsigned int CSharp_ILinkedDeviceCollection_GetGroupCount(void *self) {
  LinkedDeviceCollection *groups = get<LinkedDeviceCollection>(self);
  return groups ? (unsigned int)groups->size() : 0;
}

SWIGEXPORT unsigned int CSharp_ILinkedDeviceCollection_GetDevicesCount__SWIG_0(void *self) {
  LinkedDeviceCollection *groups = get<LinkedDeviceCollection>(self);
  size_t count = 0;
  if (groups)
    for (auto &group : *groups) count += group.size();
  return (unsigned int)count;
}

// The devices of a group; nullptr after raising the error of a bad index.
static std::vector<std::shared_ptr<Device>> *Group(void *self, unsigned int groupIndex) {
  LinkedDeviceCollection *groups = get<LinkedDeviceCollection>(self);
  return groups && SWIG_CheckIndex(groupIndex, groups->size()) ? &(*groups)[groupIndex] : nullptr;
}

SWIGEXPORT unsigned int CSharp_ILinkedDeviceCollection_GetDevicesCount__SWIG_1(void *self, unsigned int groupIndex) {
  auto *group = Group(self, groupIndex);
  return group ? (unsigned int)group->size() : 0;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_GetDevice(void *self, unsigned int groupIndex, unsigned int deviceIndex) {
  auto *group = Group(self, groupIndex);
  return group && SWIG_CheckIndex(deviceIndex, group->size()) ? wrap((*group)[deviceIndex]) : nullptr;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_GetFirstParentDevice__SWIG_1(void *self, unsigned int groupIndex) {
  auto *group = Group(self, groupIndex);
  return group ? wrap(group->front()) : nullptr;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_FindDevice(void *self, const char *name) {
  LinkedDeviceCollection *groups = get<LinkedDeviceCollection>(self);
  if (groups && name)
    for (auto &group : *groups)
      for (auto &device : group)
        if (device->name == name) return wrap(device);
  return nullptr;
}

// The group holding a device and the device's place in it; nullptr when it is not linked.
static std::vector<std::shared_ptr<Device>> *Locate(void *self, void *device, size_t &index) {
  LinkedDeviceCollection *groups = get<LinkedDeviceCollection>(self);
  Device *wanted = groups ? get<Device>(device) : nullptr;
  if (wanted)
    for (auto &group : *groups)
      for (index = 0; index < group.size(); index++)
        if (group[index].get() == wanted) return &group;
  return nullptr;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_GetParentDevice(void *self, void *device) {
  size_t index;
  auto *group = Locate(self, device, index);
  return group && index > 0 ? wrap((*group)[index - 1]) : nullptr;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_GetFirstParentDevice__SWIG_0(void *self, void *device) {
  size_t index;
  auto *group = Locate(self, device, index);
  return group ? wrap(group->front()) : nullptr;
}

SWIGEXPORT void *CSharp_ILinkedDeviceCollection_CreateSyncedDeviceCollection(void *self, unsigned int groupIndex) {
  auto *group = Group(self, groupIndex);
  return group ? wrap(std::make_shared<SyncedDeviceCollection>(*group)) : nullptr;
}

// ---- ISyncedDeviceCollection ----

SWIGEXPORT void *CSharp_ISyncedDeviceCollection_Create(void *master) {
  if (!get<Device>(master)) return nullptr;
  return wrap(std::make_shared<SyncedDeviceCollection>(1, handle<Device>(master)));
}

SWIGEXPORT void CSharp_delete_ISyncedDeviceCollection(void *self) {
  release<SyncedDeviceCollection>(self);
}

SWIGEXPORT unsigned int CSharp_ISyncedDeviceCollection_GetCount(void *self) {
  SyncedDeviceCollection *devices = get<SyncedDeviceCollection>(self);
  return devices ? (unsigned int)devices->size() : 0;
}

SWIGEXPORT void *CSharp_ISyncedDeviceCollection_GetDevice(void *self, unsigned int index) {
  SyncedDeviceCollection *devices = get<SyncedDeviceCollection>(self);
  return devices && SWIG_CheckIndex(index, devices->size()) ? wrap((*devices)[index]) : nullptr;
}

SWIGEXPORT void CSharp_ISyncedDeviceCollection_Add(void *self, void *device) {
  SyncedDeviceCollection *devices = get<SyncedDeviceCollection>(self);
  if (devices && get<Device>(device)) devices->push_back(handle<Device>(device));
}

SWIGEXPORT void CSharp_ISyncedDeviceCollection_Remove(void *self, unsigned int index) {
  SyncedDeviceCollection *devices = get<SyncedDeviceCollection>(self);
  if (devices && SWIG_CheckIndex(index, devices->size())) devices->erase(devices->begin() + index);
}

// ---- Driver configuration and package support ----

// The settings the device's driver runs with, one `key=value` line each.
SWIGEXPORT char *CSharp_IDevice_GetDriverConfiguration(void *self) {
  Device *device = get<Device>(self);
  if (!device) return nullptr;
  std::lock_guard<std::mutex> guard(device->lock);
  return SWIG_String("address=" + device->address + "\nplatform=" + Name(PlatformNames, device->platform, PlatformUnknown) +
                     "\nmodel=" + Name(ModelNames, device->model, ModelUnknown) +
                     "\npackage=" + (device->startedPackage ? device->startedPackage->name : "") + "\n");
}

// A package supports the platform its name starts with, as in FocusPx-PA-2.1.
SWIGEXPORT unsigned int CSharp_IFirmwarePackage_Support(void *self, int platform) {
  FirmwarePackage *package = get<FirmwarePackage>(self);
  return package && package->name.substr(0, package->name.find('-')) == Name(PlatformNames, platform, PlatformUnknown);
}

// ---- IDeviceNetworkInfo: the address of the adapter a device is reached through ----

struct DeviceNetworkInfo {
  std::string adapterAddress;
};

SWIGEXPORT void CSharp_delete_IDeviceNetworkInfo(void *self) {
  release<DeviceNetworkInfo>(self);
}

SWIGEXPORT char *CSharp_IDeviceNetworkInfo_GetAdapterIpAddress(void *self) {
  DeviceNetworkInfo *info = get<DeviceNetworkInfo>(self);
  return info ? SWIG_String(info->adapterAddress) : nullptr;
}
