// Stand-in for the native instrumentation SDK: the device behind it and its firmware packages,
// shared by the source files of the stand-in.
//
// Settings (environment variables):
//   PRITATOR_STUB_DEVICE_ADDRESS  the only IPv4 address a device answers at (default 192.168.0.1)
//   PRITATOR_STUB_PACKAGES        folder whose files the firmware package scanner lists
//                                 (default: FirmwarePackages in the current directory)
//   PRITATOR_STUB_DEVICE_STORAGE  folder where the device keeps downloaded packages
//                                 (default: /tmp/pritator-device-<address>)
//   PRITATOR_STUB_LINKED_DEVICES  the linked devices: groups split by ';', each a ','-separated list
//                                 of addresses, where a device's parent is the one listed before it
//                                 (default: the device address alone)
//   PRITATOR_STUB_LOG             the file EnableLogger appends discovery outcomes to
//                                 (default: PritaTor.Instrumentation.log in the current directory)
#pragma once

#include "swig.h"

#include <condition_variable>
#include <mutex>
#include <string>
#include <vector>

struct DeviceConfiguration;

enum DeviceState { DeviceIdle = 0, DeviceReady = 1, DeviceUnreachable = 2 };

struct FirmwarePackage {
  std::string name;  // the file name without its extension
  std::string path;  // the package file
  std::u16string name16;
};

struct Device {
  std::mutex lock;
  std::string address;
  std::string serialNumber;
  std::string name;
  std::string version;
  int platform;
  int model;
  DeviceState state = DeviceIdle;
  std::shared_ptr<FirmwarePackage> startedPackage;
  std::shared_ptr<DeviceConfiguration> configuration;  // made on first use by the configuration half
  std::string StorageFolder() const;
};

struct DeviceInfo {
  std::shared_ptr<Device> device;
};

struct DiscoverResult {
  int status = 0;
  std::shared_ptr<Device> device;
};

enum DiscoverStatus { Spurious = 0, Interrupted = 1, Timeout = 2, Failed = 4, DeviceFound = 8 };

struct DeviceDiscovery {
  std::mutex lock;
  std::condition_variable interrupted;
  bool interrupt = false;
  std::string address;
  bool simulator = false;
  int platform = 0;
  int model = 4;  // a device found on the network is a PA32x128 unless a simulator says otherwise
};

// Synchronised devices; the first is the master.
typedef std::vector<std::shared_ptr<Device>> SyncedDeviceCollection;

std::string Setting(const char *name, const std::string &fallback);
std::string DeviceAddress();
// Appends a line to the log once EnableLogger has opened it.
void Log(const std::string &line);

// The device at an address: the same object for every discovery of that address.
std::shared_ptr<Device> DeviceAt(const std::string &address, int platform, int model);
