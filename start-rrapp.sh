#!/usr/bin/env bash
# Starts the backend stand-in on 127.0.0.1:5080 unless it is running, then RRApp under Mono.
cd "$(dirname "$0")"
if ! curl -sf http://127.0.0.1:5080/update.xml >/dev/null; then
  (cd stubs/Server/bin/Debug/net48 && exec mono Server.exe 5080 >/tmp/rrapp-server.log 2>&1) &
  for i in $(seq 50); do curl -sf http://127.0.0.1:5080/update.xml >/dev/null && break; sleep 0.2; done
fi
# The default web browser is the stand-in stubs/bin/browser, named where the code asks the registry
# for it (Mono keeps the registry in files).
browser="$PWD/stubs/bin/browser"
registry() { mkdir -p "$1" && printf '<values>\n<value name="%s"\ntype="string">%s</value>\n</values>\n' "$2" "$3" >"$1/values.xml"; }
registry "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/shell/associations/urlassociations/http/userchoice" ProgId BrowserStandIn
registry /etc/mono/registry/ClassesRoot/browserstandin/shell/open/command "" "&quot;$browser&quot; &quot;%1&quot;"
cd 003_RentaNia/bin/Debug/net48 || exit 1
# Run through a copy of the Mono runtime named RRApp, so that the process is named RRApp as on
# Windows: 001 and 002 stop it by that name.
[ -x RRApp ] || cp "$(readlink -f "$(command -v mono)")" RRApp
MONO_IOMAP=all exec ./RRApp RRApp.exe "$@"
