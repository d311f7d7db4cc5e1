#!/usr/bin/env bash
# Starts AllaRen on this machine with its stand-ins from stubs/: builds the solution and
# libwininet.so (the WinINet stand-in), starts the affiliate platform's stand-in on 127.0.0.1,
# points AliUrl in AllaRen.exe.config at it, points the cookie store at stubs/wininet/cookies.txt
# (the stand-in account's cookies; WININET_COOKIE_STORE may name another file) and runs AllaRen.exe,
# under xvfb-run when there is no display.  Usage: bash stubs/start.sh [PORT]
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
port=${1:-18080}
out=$root/src/bin/Debug/net48
cd "$root"
dotnet build -nologo -v q
gcc -shared -fPIC -o stubs/wininet/libwininet.so stubs/wininet/wininet.c
mono stubs/affiliate/bin/Debug/net48/AffiliateStandIn.exe "$port" &
standin=$!
trap 'kill $standin' EXIT
# AliUrl is the only <value> in the program's config.
sed -i "s#<value>.*</value>#<value>http://127.0.0.1:$port</value>#" "$out/AllaRen.exe.config"
export WININET_COOKIE_STORE=${WININET_COOKIE_STORE:-$root/stubs/wininet/cookies.txt}
export LD_LIBRARY_PATH=$root/stubs/wininet${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}
if [ -n "${DISPLAY:-}" ]; then mono "$out/AllaRen.exe"; else xvfb-run -a mono "$out/AllaRen.exe"; fi
