#!/bin/bash
# Installs the Debian packages the build and the program need (when missing), then builds everything.
# fonts-wqy-microhei: a CJK font, without which Mono draws the Chinese texts as empty boxes.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || [ ! -e /usr/lib/libgdiplus.so ] \
        || [ ! -e /usr/share/fonts/truetype/wqy/wqy-microhei.ttc ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth libgdiplus fonts-wqy-microhei >/dev/null
fi
dotnet build Tiger.sln -c Release -nologo -v q
