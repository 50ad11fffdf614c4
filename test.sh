#!/bin/sh
# Types each menu choice into the built loader under mono and checks what it prints.
export TMPDIR=$(mktemp -d)
install -m 755 /dev/null "$TMPDIR/EWT.py"
pass=0 fail=0
check() {
  if printf '%s\n' "$1" | mono src/EWTApp/bin/Debug/net48/EWTApp.exe | grep -q "$2"
  then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: '$1' should print $2"; fi
}
check 1 "EasyWindowsTool started"
check 2 "EasyWindowsTool Fixer started"
check "" "Invalid choice."
echo "$pass passed, $fail failed"
[ $fail = 0 ]
