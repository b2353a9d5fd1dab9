#!/usr/bin/env bash
# Builds Debian's own libgdiplus with its Pango text path switched off, and writes a Mono config
# (`out/config`, a copy of /etc/mono/config whose gdiplus dllmaps point at the build) for
# MONO_CONFIG. Debian's build draws text through Pango, which cannot draw or measure the fonts
# the program loads with PrivateFontCollection: they show as boxes and the armed clock kills the
# program with an X11 BadValue. Cairo's own text path draws and measures them right.
# Needs root and Debian's package sources; does nothing when out/ is already built.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
out="$here/out"
[ -f "$out/libgdiplus.so" ] && [ -f "$out/config" ] && exit 0
export DEBIAN_FRONTEND=noninteractive
sed 's/^Types: deb$/Types: deb-src/' /etc/apt/sources.list.d/debian.sources > /etc/apt/sources.list.d/deb-src.sources
apt-get update
apt-get build-dep -y libgdiplus
work=$(mktemp -d)
cd "$work"
apt-get source libgdiplus
cd libgdiplus-*/
# configure chooses Pango whenever pkg-config finds it; make that choice Cairo.
sed -i 's/^\ttext_v=pango$/\ttext_v=cairo/' configure
./configure --prefix=/usr
make -j"$(nproc)" -C src
mkdir -p "$out"
cp src/.libs/libgdiplus.so.0.0.0 "$out/libgdiplus.so"
sed "s|target=\"libgdiplus.so.0\"|target=\"$out/libgdiplus.so\"|" /etc/mono/config > "$out/config"
rm -rf "$work"
