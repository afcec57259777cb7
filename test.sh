#!/bin/bash
# Builds the program, then runs it in a new folder as a scheduled task would.
cd "$(dirname "$0")"
log=$(dotnet build -o out) || { echo "$log"; echo "build failed"; exit 1; }
app=$PWD/out/updepgmce.dll
cd "$(mktemp -d)"
p=0 f=0
ok() { if [ "$1" = 0 ]; then p=$((p+1)); else f=$((f+1)); echo "failed: $2"; fi; }

printf '<tv>\n<channel id="1"/>\n<channel id="2"/>\n</tv>\n' > guide.xml
out=$(EPG_SOURCE=guide.xml dotnet "$app"); rc=$?
[ $rc = 0 ] && [ "$out" = "Updating the guide" ] && cmp -s guide.xml ehepgdat.xml
ok $? "guide is fetched"

out=$(EPG_SOURCE=missing.xml dotnet "$app"); rc=$?
[ $rc = 1 ] && [[ $out == *"Error updating guide"* ]]
ok $? "missing guide gives exit code 1"

echo "$p passed, $f failed"
[ $f = 0 ]
