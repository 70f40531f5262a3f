#!/usr/bin/env bash
# Builds everything: the native stand-in for the instrumentation SDK (g++) and the solution (.NET SDK).
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p stubs/native/bin
g++ -std=c++17 -shared -fPIC -O1 -Wall -o stubs/native/bin/libPritaTor.Instrumentation.so stubs/native/*.cpp -lpthread
dotnet build PritaTor.slnx -nologo -v q -clp:ErrorsOnly
