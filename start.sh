#!/usr/bin/env bash
# Builds and starts BriveNia under Mono (inside Xvfb when there is no display), with the unit
# played by the stand-in in stubs/Hid from the sample reply file unless BRIVENIA_ODU says otherwise.
cd "$(dirname "$0")"
mkdir -p "$HOME/.config/WeldaRia" /usr/share/WeldaRia/Commands /usr/share/WeldaRia/PER /usr/share/WeldaRia/TEMP /usr/share/WeldaRia/Telemetry
dotnet build src/BriveNia.csproj -nologo -v q || exit 1
export MONO_IOMAP=all
export BRIVENIA_ODU="${BRIVENIA_ODU-$PWD/stubs/sample-unit.txt}"
if [ -n "${DISPLAY:-}" ]; then
  exec mono src/bin/Debug/net48/BriveNia.exe
else
  exec xvfb-run -a -s "-screen 0 1600x1200x24" mono src/bin/Debug/net48/BriveNia.exe
fi
