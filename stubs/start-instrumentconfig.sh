#!/usr/bin/env bash
# Starts InstrumentConfig under Mono on this machine's stand-ins, with the user's arguments:
#  - the native SDK and the device: stubs/native (libPritaTor.Instrumentation.so, beside the exe),
#    answering at 127.0.0.2, which loopback serves; firmware packages from stubs/firmware;
#  - netsh: stubs/bin/netsh, first on PATH;
#  - the Windows firewall policy: stubs/FirewallPolicy, named by FIREWALL_POLICY_TYPE;
#  - the registry: Mono's emulated registry, a scratch copy of stubs/registry (MONO_REGISTRY_PATH).
# The state that outlives a run (firewall rules, the device's packages, the registry copy) is kept
# in $INSTRUMENTCONFIG_STUB_STATE (default /tmp/instrumentconfig-stubs).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
state="${INSTRUMENTCONFIG_STUB_STATE:-/tmp/instrumentconfig-stubs}"
mkdir -p "$state"
[ -d "$state/registry" ] || cp -r "$root/stubs/registry" "$state/registry"
export PATH="$root/stubs/bin:$PATH"
export MONO_PATH="$root/stubs/FirewallPolicy/bin${MONO_PATH:+:$MONO_PATH}"
export MONO_REGISTRY_PATH="$state/registry"
export FIREWALL_POLICY_TYPE="FirewallPolicyStub.FirewallPolicy, FirewallPolicy.Stub"
export FIREWALL_STUB_RULES="$state/firewall-rules.txt"
export INSTRUMENT_ADDRESS="${INSTRUMENT_ADDRESS:-127.0.0.2}"
export PRITATOR_STUB_DEVICE_ADDRESS="${PRITATOR_STUB_DEVICE_ADDRESS:-127.0.0.2}"
export PRITATOR_STUB_PACKAGES="$root/stubs/firmware"
export PRITATOR_STUB_DEVICE_STORAGE="$state/device"
exec mono "$root/003_InstrumentConfig/bin/Debug/net48/InstrumentConfig.exe" "$@"
