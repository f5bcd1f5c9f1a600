#!/usr/bin/env bash
# Builds the program, starts the stand-ins from stubs/ and runs the program: under Xvfb when no
# display is set. Arguments go to the program, e.g. `./start.sh NAME.xml` for an unattended run.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash stubs/setup.sh
dotnet build src/UserImport.csproj -nologo -v q
bin=src/bin/Debug/net48
bash stubs/OleDb/register.sh "$bin"
cd "$bin"
if [ -n "${DISPLAY:-}" ]; then
    exec mono UserImport.exe "$@"
fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono UserImport.exe "$@"
