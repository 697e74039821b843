#!/bin/bash
cd "$(dirname "$0")" && dotnet build -v q || exit 1
t=$(mktemp -d); printf '5\n30\n2000\n20\n1000\n30\n' > $t/in
pass=0; fail=0
check() { if "$@"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $*"; fi; }
run() { dotnet run --no-build -- "$@" -inputFN $t/in -outputFN $t/out; }
run -lb 20 -ub 1000 -isReverse False; check diff $t/out - <<< $'Rank,Size\n1,1000\n2,30\n3,30\n4,20'
run -lb 20 -ub 1000 -isReverse; check diff $t/out - <<< $'Rank,Size\n1,20\n2,30\n3,30\n4,1000'
rm $t/out; run -lb 9 -ub 1 > $t/msg; check grep -q Usage $t/msg; check test ! -e $t/out
echo "$pass passed, $fail failed"; [ $fail = 0 ]
