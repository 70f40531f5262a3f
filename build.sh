#!/usr/bin/env bash
# Builds everything: the native stand-in for the instrumentation SDK (g++) and the solution (.NET SDK).
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/native/bin
g++ -std=c++17 -shared -fPIC -O1 -Wall -o stubs/native/bin/libPritaTor.Instrumentation.so stubs/native/*.cpp -lpthread
dotnet build PritaTor.slnx -nologo -v q -clp:ErrorsOnly
# The firewall policy stand-in implements the interfaces that InstrumentConfig.exe declares with
# [TypeIdentifier]; Roslyn hides such embedded interop types from other assemblies, Mono's mcs does not.
mkdir -p stubs/FirewallPolicy/bin
mcs -nologo -target:library -r:003_InstrumentConfig/bin/Debug/net48/InstrumentConfig.exe \
  -out:stubs/FirewallPolicy/bin/FirewallPolicy.Stub.dll stubs/FirewallPolicy/FirewallPolicy.cs
