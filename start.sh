#!/usr/bin/env bash
# Starts the program with the stand-ins it calls. On a clean checkout it installs what is missing (.ci/install) and builds; then it
# starts the stand-in web service on the port of src/App.config and the phone's FTP server, keeping their data in .run/, and runs
# the program under Mono (under Xvfb when there is no display). Closing the program (or Ctrl-C here) stops the stand-ins.
#   bash start.sh                 start
#   bash start.sh stop            stop what a start left running
#   bash start.sh phone           be the phone: offer its FTP server to the transfer code the program shows, to send a work to it
#   bash start.sh phone get NAME  the same, to get the package NAME (a file in .run/phone) back from it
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
if [ "$1" = phone ]; then
  exec /usr/bin/python3 - "$port" "$ftpport" "$run" "${@:2}" <<'PY'
import json, sys, time, urllib.parse, urllib.request
port, ftpport, run, args = sys.argv[1], sys.argv[2], sys.argv[3], sys.argv[4:]
for i in range(50):  # the service rewrites its state after every call
    try:
        codes = [p["Code"] for p in json.load(open(run + "/service/state.json"))["FtpPairings"] if not p["Offered"]]
        break
    except ValueError:
        time.sleep(0.1)
if not codes:
    sys.exit("no transfer code is waiting for the phone: open the program's phone transfer first")
fields = {"code": codes[-1], "host": "127.0.0.1", "port": ftpport, "user": "phone", "password": open(run + "/ftp-password").read().strip(),
          "path": "/", "type": "0" if args[:1] == ["get"] else "1", "file": args[1] if args[:1] == ["get"] else ""}
print(urllib.request.urlopen("http://127.0.0.1:%s/api/PhoneFtpOffer" % port, urllib.parse.urlencode(fields).encode()).read().decode())
PY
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
setsid /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "$ftpport" -d "$run/phone" -u phone -P "$(cat "$run/ftp-password")" -w > "$run/ftp.log" 2>&1 &
echo $! > "$run/ftp.pid"
for i in $(seq 100); do
  (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  setsid mono src/bin/Debug/net48/ZenvaRen.exe &
else
  setsid xvfb-run -a -s "-screen 0 1280x800x24" mono src/bin/Debug/net48/ZenvaRen.exe &
fi
echo $! > "$run/program.pid"
wait $!
