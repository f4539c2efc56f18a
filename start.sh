#!/usr/bin/env bash
# Starts the program with the stand-ins it calls. On a clean checkout it installs what is missing (.ci/install) and builds; then it
# starts the stand-in web service on the port of src/App.config and the phone's FTP server, keeping their data in .run/, and runs
# the program under Mono (under Xvfb when there is no display). Closing the program (or Ctrl-C here) stops the stand-ins.
#   bash start.sh                 start
#   bash start.sh stop            stop what a start left running
#   bash start.sh phone EMAIL           be the phone, logged in to the account EMAIL: serve its folder to that account's user ID
#                                       and offer it to the transfer code the program shows, to send a work to it
#   bash start.sh phone EMAIL get NAME  the same, to get the package NAME (a file in .run/phone) back from it
set -eo pipefail
cd "$(dirname "$0")"
run="$PWD/.run"
port=$(sed -n 's|.*"WebServiceUrl" value="http://127.0.0.1:\([0-9]*\)/.*|\1|p' src/App.config)
ftpport=18021

stop() {
  for f in "$run"/*.pid; do
    [ -f "$f" ] && kill -- "-$(cat "$f")" 2>/dev/null || true
    rm -f "$f"
  done
}

if [ "$1" = stop ]; then
  stop
  exit 0
fi
# Waits until something listens on 127.0.0.1:$1, trying $2 times a tenth of a second apart.
listening() {
  for i in $(seq "$2"); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return
    sleep 0.1
  done
}

# The phone's FTP server, serving .run/phone to the user $1 (the works window logs in as the account's user ID).
ftp() {
  [ -f "$run/ftp.pid" ] && kill -- "-$(cat "$run/ftp.pid")" 2>/dev/null || true
  setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$ftpport" -d "$run/phone" -u "$1" -P "$(cat "$run/ftp-password")" -w >> "$run/ftp.log" 2>&1 &
  echo $! > "$run/ftp.pid"
}

if [ "$1" = phone ]; then
  [ -n "$2" ] || { echo "usage: bash start.sh phone EMAIL [get NAME]" >&2; exit 2; }
  read -r userid code < <(/usr/bin/python3 - "$run" "$2" <<'PY'
import json, sys, time
run, email = sys.argv[1], sys.argv[2]
for i in range(50):  # the service rewrites its state after every call
    try:
        state = json.load(open(run + "/service/state.json"))
        break
    except ValueError:
        time.sleep(0.1)
ids = [u["Id"] for u in state["Users"] if u["Email"].lower() == email.lower()]
codes = [p["Code"] for p in state["FtpPairings"] if not p["Offered"]]
if not ids:
    sys.exit("no account " + email + " on the stand-in web service")
if not codes:
    sys.exit("no transfer code is waiting for the phone: open the program's phone transfer first")
print(ids[0], codes[-1])
PY
  )
  ftp "$userid"
  listening "$ftpport" 50
  [ "$3" = get ] && type=0 file=$4 || type=1 file=
  /usr/bin/python3 -c 'import sys, urllib.parse, urllib.request; a = sys.argv[2:]
print(urllib.request.urlopen(sys.argv[1], urllib.parse.urlencode(dict(zip(a[::2], a[1::2]))).encode()).read().decode())' \
    "http://127.0.0.1:$port/api/PhoneFtpOffer" code "$code" host 127.0.0.1 port "$ftpport" user "$userid" \
    password "$(cat "$run/ftp-password")" path / type "$type" file "$file"
  exit 0
fi

bash .ci/install
dotnet build stubs/WebService/WebService.csproj -nologo -v q -clp:ErrorsOnly
dotnet build src/ZenvaRen.csproj -nologo -v q -clp:ErrorsOnly
stop
mkdir -p "$run/service" "$run/phone"
trap stop EXIT
trap 'exit 130' INT TERM
setsid dotnet stubs/WebService/bin/Debug/net10.0/WebService.dll "$port" "$run/service" > "$run/service.log" 2>&1 &
echo $! > "$run/service.pid"
[ -f "$run/ftp-password" ] || head -c 12 /dev/urandom | base64 | tr -dc A-Za-z0-9 > "$run/ftp-password"
ftp phone
listening "$port" 100
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  setsid mono src/bin/Debug/net48/ZenvaRen.exe &
else
  setsid xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/ZenvaRen.exe &
fi
echo $! > "$run/program.pid"
wait $!
