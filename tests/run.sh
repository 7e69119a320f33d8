#!/usr/bin/env bash
# Tests of the program's three jobs, run as the README starts it, in folders holding both scripts.
cd "$(dirname "$0")/.." && root=$PWD || exit 1
dotnet build src/Fennetro/ag >/dev/null || { echo "build failed"; exit 1; }
run() { # KEYBOARD_TYPE=$1 in a new folder, printed as its output, then the scripts left
  cd "$(mktemp -d)" && touch 'C:\Program Files (x86)\LightingService\script\'{,rainbow_}comet.eft
  KEYBOARD_TYPE=$1 dotnet run --no-build --project "$root/src/Fennetro/ag"; ls | wc -l
}
o3=$(run 3) o1=$(run 1) pass=0 fail=0
ok() { [ "$2" = "$3" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAILED: $1: got '$2', want '$3'"; }; }
ok "prints its base directory" "$(sed -n 1p <<<"$o3")" "$root/src/Fennetro/ag/bin/Debug/net10.0/"
ok "prints the keyboard type" "$(sed -n 2p <<<"$o3") $(sed -n 2p <<<"$o1")" "3 1"
ok "type 3 deletes both scripts, type 1 neither" "$(sed -n 3p <<<"$o3") $(sed -n 3p <<<"$o1")" "0 2"
echo "$pass passed, $fail failed"
((fail == 0))
