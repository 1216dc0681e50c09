#!/bin/bash
# Installs what the tests need, builds the solution and runs the tests under Mono and Xvfb.
set -e
cd "$(dirname "$0")/.."
SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v mcs >/dev/null; then
    $SUDO apt-get update -qq && $SUDO env DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth >/dev/null
fi
dotnet build RegisterVA.slnx -v q -nologo -clp:ErrorsOnly
export XDG_CONFIG_HOME="$(mktemp -d)" MONO_IOMAP=all
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
xvfb-run -a -s "-screen 0 1280x900x24" mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/RegisterVALauncher.Tests/bin/Debug/net48/RegisterVALauncher.Tests.dll -noshadow -noappdomain -parallel none
