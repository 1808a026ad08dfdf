#!/usr/bin/env bash
# Starts the backend stand-in on 127.0.0.1:5080 unless it is running, then RRApp under Mono.
cd "$(dirname "$0")"
if ! curl -sf http://127.0.0.1:5080/update.xml >/dev/null; then
  (cd stubs/Server/bin/Debug/net48 && exec mono Server.exe 5080 >/tmp/rrapp-server.log 2>&1) &
  for i in $(seq 50); do curl -sf http://127.0.0.1:5080/update.xml >/dev/null && break; sleep 0.2; done
fi
cd 003_RentaNia/bin/Debug/net48 || exit 1
# Run through a copy of the Mono runtime named RRApp, so that the process is named RRApp as on
# Windows: 001 and 002 stop it by that name.
[ -x RRApp ] || cp "$(readlink -f "$(command -v mono)")" RRApp
MONO_IOMAP=all exec ./RRApp RRApp.exe "$@"
