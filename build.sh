#!/usr/bin/env bash
# Builds everything into out/: the stand-ins (stubs/), the two libraries, the example and the tests.
#   ./build.sh           build
#   ./build.sh test      build, then run the tests under Mono and Xvfb
#   ./build.sh example   build, then run the example under Mono and Xvfb
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p out
gcc -shared -fPIC -O2 -o out/libwin32stub.so stubs/win32/win32.c -ldl
gcc -shared -fPIC -O2 -o out/engine.so stubs/engine/engine.c -lpthread
# every file name the loaders open: zReserved1's DLLInfos, VideoGrabberBase's DLLLib_x64/_x86/DLLLib
for name in TVideoGrabber_10.5.1.4.161014_x64.dll TVideoGrabber_10.5.1.4.161014_x86.dll \
            TVideoGrabber_10.5.1.4_x64.dll TVideoGrabber_10.5.1.4_x86.dll TVideoGrabber_10.5.1.4.dll; do
  cp out/engine.so "out/$name"
done
dotnet build -nologo -v q Tests/Tests.csproj
dotnet build -nologo -v q examples/Example.csproj

# The stand-in engine loads through the loader's own debug switch, HKCU\SOFTWARE\Calvalor Debug = 9333,
# which Mono keeps in ~/.mono/registry.
debug_switch() {
  local key="$HOME/.mono/registry/CurrentUser/software/calvalor"
  mkdir -p "$key"
  printf '<values>\n<value name="Debug" type="int">9333</value>\n</values>\n' > "$key/values.xml"
}
export MONO_IOMAP=all
case "${1:-}" in
  test)
    debug_switch
    runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472)
    cd out
    status=0
    xvfb-run -a mono "$runner/xunit.console.exe" Tests.dll -parallel none -noshadow | tee test-output.txt || status=$?
    # the plain closing line: N passed, N failed
    sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' test-output.txt |
      awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3 - $4, $2 + $3, $4 }'
    exit $status ;;
  example)
    debug_switch
    cd out && xvfb-run -a mono Example.exe "${2:-$(mktemp -d)}" ;;
esac
