// Stand-in for the native instrumentation SDK: discovery of the device, its information, state and
// firmware packages (download, start, stop), computed from the settings described in device.h.
#include "device.h"

#include <algorithm>
#include <chrono>
#include <cstdlib>
#include <dirent.h>
#include <fstream>
#include <map>
#include <sys/stat.h>

std::string Setting(const char *name, const std::string &fallback) {
  const char *value = std::getenv(name);
  return (value && *value) ? std::string(value) : fallback;
}

std::string DeviceAddress() {
  return Setting("PRITATOR_STUB_DEVICE_ADDRESS", "192.168.0.1");
}

static bool FileExists(const std::string &path) {
  struct stat info;
  return stat(path.c_str(), &info) == 0 && S_ISREG(info.st_mode);
}

std::string Device::StorageFolder() const {
  return Setting("PRITATOR_STUB_DEVICE_STORAGE", "/tmp/pritator-device-" + address);
}

std::shared_ptr<Device> DeviceAt(const std::string &address, int platform, int model) {
  static std::mutex devicesLock;
  static std::map<std::string, std::shared_ptr<Device>> devices;
  std::lock_guard<std::mutex> guard(devicesLock);
  std::shared_ptr<Device> &device = devices[address];
  if (!device) {
    device = std::make_shared<Device>();
    device->address = address;
    device->platform = platform;
    device->model = model;
    unsigned int number = 0;
    for (char c : address) number = number * 31 + (unsigned char)c;
    char serial[16];
    snprintf(serial, sizeof serial, "QC-%06u", number % 1000000);
    device->serialNumber = serial;
    device->name = "Device " + device->serialNumber;
    device->version = "1.0.0";
  }
  return device;
}

static std::shared_ptr<FirmwarePackage> Package(const std::string &folder, const std::string &file) {
  auto package = std::make_shared<FirmwarePackage>();
  package->path = folder + "/" + file;
  size_t dot = file.rfind('.');
  package->name = (dot == std::string::npos || dot == 0) ? file : file.substr(0, dot);
  package->name16 = SWIG_Utf16(package->name);
  return package;
}

// ---- DiscoverResult ----

SWIGEXPORT void *CSharp_new_DiscoverResult() {
  return wrap(std::make_shared<DiscoverResult>());
}

SWIGEXPORT void CSharp_delete_DiscoverResult(void *self) {
  release<DiscoverResult>(self);
}

SWIGEXPORT void CSharp_DiscoverResult_status_set(void *self, int status) {
  if (DiscoverResult *result = get<DiscoverResult>(self)) result->status = status;
}

SWIGEXPORT int CSharp_DiscoverResult_status_get(void *self) {
  DiscoverResult *result = get<DiscoverResult>(self);
  return result ? result->status : 0;
}

SWIGEXPORT void CSharp_DiscoverResult_device_set(void *self, void *device) {
  if (DiscoverResult *result = get<DiscoverResult>(self))
    result->device = device ? handle<Device>(device) : nullptr;
}

SWIGEXPORT void *CSharp_DiscoverResult_device_get(void *self) {
  DiscoverResult *result = get<DiscoverResult>(self);
  return result ? wrap(result->device) : nullptr;
}

// ---- IDeviceDiscovery ----

SWIGEXPORT void *CSharp_IDeviceDiscovery_Create(const char *address) {
  if (!address) {
    SWIG_ThrowArgument(SWIG_ArgumentNullException, "No address given.", "ipAddress");
    return nullptr;
  }
  auto discovery = std::make_shared<DeviceDiscovery>();
  discovery->address = address;
  return wrap(discovery);
}

SWIGEXPORT void CSharp_delete_IDeviceDiscovery(void *self) {
  release<DeviceDiscovery>(self);
}

SWIGEXPORT void CSharp_IDeviceDiscovery_Interrupt(void *self) {
  if (DeviceDiscovery *discovery = get<DeviceDiscovery>(self)) {
    std::lock_guard<std::mutex> guard(discovery->lock);
    discovery->interrupt = true;
    discovery->interrupted.notify_all();
  }
}

// Waits for the device at the discovery's address; a negative duration waits until interrupted.
static void *Discover(void *self, int duration) {
  DeviceDiscovery *discovery = get<DeviceDiscovery>(self);
  if (!discovery) return nullptr;
  auto result = std::make_shared<DiscoverResult>();
  std::unique_lock<std::mutex> guard(discovery->lock);
  if (discovery->simulator || discovery->address == DeviceAddress()) {
    result->status = DeviceFound;
    result->device = DeviceAt(discovery->address, discovery->platform, discovery->model);
    if (discovery->simulator) {
      std::lock_guard<std::mutex> deviceGuard(result->device->lock);
      result->device->platform = discovery->platform;
      result->device->model = discovery->model;
    }
    Log("Discovery of " + discovery->address + ": device found");
    return wrap(result);
  }
  auto stop = [discovery] { return discovery->interrupt; };
  bool interrupted = duration < 0 ? (discovery->interrupted.wait(guard, stop), true)
                                  : discovery->interrupted.wait_for(guard, std::chrono::milliseconds(duration), stop);
  discovery->interrupt = false;
  result->status = interrupted ? Interrupted : Timeout;
  Log("Discovery of " + discovery->address + (interrupted ? ": interrupted" : ": timeout"));
  return wrap(result);
}

SWIGEXPORT void *CSharp_IDeviceDiscovery_DiscoverFor(void *self, int duration) {
  return Discover(self, duration < 0 ? 0 : duration);
}

SWIGEXPORT void *CSharp_IDeviceDiscovery_Discover(void *self) {
  return Discover(self, -1);
}

// ---- IDevice ----

SWIGEXPORT void CSharp_delete_IDevice(void *self) {
  release<Device>(self);
}

SWIGEXPORT unsigned int CSharp_IDevice_HasPackage(void *self, void *package) {
  Device *device = get<Device>(self);
  FirmwarePackage *firmware = device ? get<FirmwarePackage>(package) : nullptr;
  if (!firmware) return 0;
  std::lock_guard<std::mutex> guard(device->lock);
  return FileExists(device->StorageFolder() + "/" + firmware->path.substr(firmware->path.rfind('/') + 1));
}

SWIGEXPORT void CSharp_IDevice_Download(void *self, void *package) {
  Device *device = get<Device>(self);
  FirmwarePackage *firmware = device ? get<FirmwarePackage>(package) : nullptr;
  if (!firmware) return;
  std::lock_guard<std::mutex> guard(device->lock);
  std::ifstream source(firmware->path, std::ios::binary);
  if (!source) {
    SWIG_Throw(SWIG_IOException, "Cannot read firmware package " + firmware->path + ".");
    return;
  }
  std::string folder = device->StorageFolder();
  mkdir(folder.c_str(), 0755);
  std::ofstream target(folder + "/" + firmware->path.substr(firmware->path.rfind('/') + 1), std::ios::binary);
  if (!target) SWIG_Throw(SWIG_IOException, "Cannot store firmware package on the device.");
  else if (source.peek() != EOF) target << source.rdbuf();
}

SWIGEXPORT void CSharp_IDevice_Start(void *self, void *package) {
  Device *device = get<Device>(self);
  FirmwarePackage *firmware = device ? get<FirmwarePackage>(package) : nullptr;
  if (!firmware) return;
  if (!CSharp_IDevice_HasPackage(self, package)) {
    SWIG_Throw(SWIG_InvalidOperationException, "The device does not hold firmware package " + firmware->name + ".");
    return;
  }
  std::lock_guard<std::mutex> guard(device->lock);
  device->startedPackage = handle<FirmwarePackage>(package);
  device->state = DeviceReady;
}

SWIGEXPORT void CSharp_IDevice_Stop(void *self) {
  if (Device *device = get<Device>(self)) {
    std::lock_guard<std::mutex> guard(device->lock);
    device->startedPackage = nullptr;
    device->state = DeviceIdle;
  }
}

SWIGEXPORT void *CSharp_IDevice_GetStartedPackage(void *self) {
  Device *device = get<Device>(self);
  if (!device) return nullptr;
  std::lock_guard<std::mutex> guard(device->lock);
  return wrap(device->startedPackage);
}

SWIGEXPORT int CSharp_IDevice_GetState(void *self) {
  Device *device = get<Device>(self);
  if (!device) return DeviceUnreachable;
  std::lock_guard<std::mutex> guard(device->lock);
  return device->state;
}

SWIGEXPORT void *CSharp_IDevice_GetInfo(void *self) {
  if (!get<Device>(self)) return nullptr;
  auto info = std::make_shared<DeviceInfo>();
  info->device = handle<Device>(self);
  return wrap(info);
}

// ---- IDeviceInfo ----

SWIGEXPORT void CSharp_delete_IDeviceInfo(void *self) {
  release<DeviceInfo>(self);
}

SWIGEXPORT char *CSharp_IDeviceInfo_GetAddressIPv4(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? SWIG_String(info->device->address) : nullptr;
}

SWIGEXPORT char *CSharp_IDeviceInfo_GetSerialNumber(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? SWIG_String(info->device->serialNumber) : nullptr;
}

SWIGEXPORT int CSharp_IDeviceInfo_GetPlatform(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? info->device->platform : 0;
}

SWIGEXPORT int CSharp_IDeviceInfo_GetModel(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? info->device->model : 0;
}

SWIGEXPORT char *CSharp_IDeviceInfo_GetVersion(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? SWIG_String(info->device->version) : nullptr;
}

SWIGEXPORT char *CSharp_IDeviceInfo_GetName(void *self) {
  DeviceInfo *info = get<DeviceInfo>(self);
  return info ? SWIG_String(info->device->name) : nullptr;
}

// ---- Firmware packages ----

SWIGEXPORT void CSharp_delete_IFirmwarePackage(void *self) {
  release<FirmwarePackage>(self);
}

SWIGEXPORT const char16_t *CSharp_IFirmwarePackage_GetName(void *self) {
  FirmwarePackage *package = get<FirmwarePackage>(self);
  return package ? package->name16.c_str() : nullptr;
}

typedef std::vector<std::shared_ptr<FirmwarePackage>> FirmwarePackageCollection;

SWIGEXPORT void CSharp_delete_IFirmwarePackageCollection(void *self) {
  release<FirmwarePackageCollection>(self);
}

SWIGEXPORT unsigned int CSharp_IFirmwarePackageCollection_GetCount(void *self) {
  FirmwarePackageCollection *packages = get<FirmwarePackageCollection>(self);
  return packages ? (unsigned int)packages->size() : 0;
}

SWIGEXPORT void *CSharp_IFirmwarePackageCollection_GetFirmwarePackage(void *self, unsigned int index) {
  FirmwarePackageCollection *packages = get<FirmwarePackageCollection>(self);
  if (!packages || !SWIG_CheckIndex(index, packages->size())) return nullptr;
  return wrap((*packages)[index]);
}

struct FirmwarePackageScanner {};

SWIGEXPORT void *CSharp_new_IFirmwarePackageScanner() {
  return wrap(std::make_shared<FirmwarePackageScanner>());
}

SWIGEXPORT void CSharp_delete_IFirmwarePackageScanner(void *self) {
  release<FirmwarePackageScanner>(self);
}

// Lists the package files of the packages folder, in name order.
SWIGEXPORT void *CSharp_IFirmwarePackageScanner_GetFirmwarePackageCollection() {
  std::string folder = Setting("PRITATOR_STUB_PACKAGES", "FirmwarePackages");
  std::vector<std::string> files;
  if (DIR *dir = opendir(folder.c_str())) {
    while (dirent *entry = readdir(dir)) {
      std::string file = entry->d_name;
      if (file[0] != '.' && FileExists(folder + "/" + file)) files.push_back(file);
    }
    closedir(dir);
  }
  std::sort(files.begin(), files.end());
  auto packages = std::make_shared<FirmwarePackageCollection>();
  for (const std::string &file : files) packages->push_back(Package(folder, file));
  return wrap(packages);
}
