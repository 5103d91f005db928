#!/bin/bash
# Installs the Debian packages the build and the program need (when missing), then builds everything.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -e /usr/lib/libgdiplus.so ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth libgdiplus >/dev/null
fi
dotnet build Tiger.sln -c Release -nologo -v q
