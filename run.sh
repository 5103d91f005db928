#!/bin/bash
# Starts the device stand-in (stubs/DeviceStandIn) on 127.0.0.2 and the program pointed at it by setting.
# Under Xvfb when there is no display. Builds first when needed.
cd "$(dirname "$0")"
app=Tiger.app/bin/Release/net48/Tiger.app.exe
dev=stubs/DeviceStandIn/bin/Release/net48/Tiger.DeviceStandIn.exe
[ -f "$app" ] && [ -f "$dev" ] || bash build.sh || exit 1
export MONO_IOMAP=all TIGER_MULTICAST=127.0.0.2:5061 TIGER_DEVICE_PORT=5061
mono "$dev" --ip 127.0.0.2 --parent $$ &
trap 'kill $! 2>/dev/null' EXIT
if [ -n "$DISPLAY" ]; then mono "$app"; else xvfb-run -a mono "$app"; fi
