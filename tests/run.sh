#!/usr/bin/env bash
# Builds the program and runs the tests under mono (through xvfb-run when there is no display);
# prints "N passed, N failed" and keeps dotnet test's exit code.
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=zh_CN.UTF-8 DOTNET_CLI_UI_LANGUAGE=en
rm -rf tests/NetShop.Stock.Tests/TestResults
run=(dotnet test tests/NetShop.Stock.Tests --logger "trx;LogFileName=results.trx")
if [ -z "$DISPLAY" ]; then run=(xvfb-run -a "${run[@]}"); fi
"${run[@]}"
rc=$?
trx=$(ls tests/NetShop.Stock.Tests/TestResults/*.trx 2>/dev/null | head -1)
if [ -n "$trx" ]; then
  python3 - "$trx" <<'PY'
import re, sys
c = re.search(r'<Counters [^>]*', open(sys.argv[1], encoding='utf-8').read()).group(0)
g = lambda k: int(re.search(k + r'="(\d+)"', c).group(1))
print(f"{g('passed')} passed, {g('failed')} failed")
PY
fi
exit $rc
