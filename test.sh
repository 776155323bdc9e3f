#!/bin/sh
# Builds in Release and runs the program under Mono as this machine's own user.
dotnet build src -c Release -v q -nologo && out=$(mono src/bin/Release/net48/CallaZa.exe)
if [ "$out" = "Beklager, du er ikke solbelix!" ]; then
  echo "1 passed, 0 failed"
else
  echo "$out"; echo "0 passed, 1 failed"; exit 1
fi
