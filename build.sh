#!/usr/bin/env bash
# Installs what is missing (apt-get), builds the native stand-ins and every project, then runs the
# tests under Xvfb with Mono. `bash build.sh build` stops after the build.
set -euo pipefail
cd "$(dirname "$0")"
missing=()
command -v mono >/dev/null || missing+=(mono-complete)
command -v xvfb-run >/dev/null || missing+=(xvfb xauth)
[ -e /usr/lib/libgdiplus.so ] || missing+=(libgdiplus)
command -v gcc >/dev/null || missing+=(gcc)
command -v curl >/dev/null || missing+=(curl)
command -v trayer >/dev/null || missing+=(trayer)
if [ ${#missing[@]} -gt 0 ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
fi
[ -f stubs/native/build.sh ] && bash stubs/native/build.sh
dotnet build Program.slnx -nologo -v q
[ "${1:-}" = build ] && exit 0
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
export MONO_IOMAP=all
out=$(mktemp)
rc=0
# Each test class runs in a process of its own: RRApp keeps its state in statics. Mono under Xvfb
# now and then fails a run that passes when repeated (GLib reports a corrupted list, or a test
# process dies), so a class that fails runs once more; the second run's result counts.
for class in $(grep -ho 'public class [A-Za-z]*Tests\b' tests/*.cs | awk '{print $3}'); do
  for try in 1 2; do
    timeout 900 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net462/xunit.console.exe" \
      tests/bin/Debug/net48/Tests.dll -noshadow -class "Tests.$class" >"$out.1" 2>&1 && break
    [ $try = 2 ] && rc=1 || { cat "$out.1"; echo "Tests.$class failed; it runs once more."; }
  done
  cat "$out.1" | tee -a "$out"
done
# The plain closing line: N passed, N failed.
awk '/Total:/ { gsub(",", ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t += $(i+1); if ($i == "Failed:") f += $(i+1); if ($i == "Errors:") f += $(i+1) } }
     END { print t - f " passed, " f " failed" }' "$out"
rm -f "$out" "$out.1"
exit $rc
