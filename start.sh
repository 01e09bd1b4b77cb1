#!/bin/bash
# The README start command: builds the program if it is not built yet, starts one simulated sensor
# per serial number given (default one sensor, serial 1001) as /dev/ttyUSB0, /dev/ttyUSB1, ...
# (stubs/start-sensor.sh) and the firmware FTP server stand-in on 127.0.0.1:2121 (stubs/start-ftp.sh,
# the program's firmware server setting pointed at it), then runs the program under Mono with the pty
# shim, on the caller's display ($DISPLAY; for testing: xvfb-run -a ./start.sh). The stand-ins end
# with the program.
# Usage: ./start.sh [serial number ...]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
exe="$here/TelroTor/bin/Debug/net48/TelroTor.exe"
[ -f "$exe" ] || dotnet build "$here/TelroTor/TelroTor.csproj" -v q -nologo >&2
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT
n=0
for serial in "${@:-1001}"; do
    "$here/stubs/start-sensor.sh" "$serial" "$n" &
    pids+=($!)
    for i in $(seq 100); do [ -e "/dev/ttyUSB$n" ] && break; sleep 0.2; done
    n=$((n + 1))
done
"$here/stubs/start-ftp.sh" 2121 &
pids+=($!)
# The firmware update's server setting (App.FirmwareServer) points at the stand-in, in the user.config
# where Mono keeps the program's user settings: <data folder>/TelroTor/<exe>_Url_<sha1 of its URL>/.
/usr/bin/python3 - "$exe" "ftp://127.0.0.1:2121/" <<'PY'
import hashlib, os, re, sys
exe, url = sys.argv[1:]
folder = os.path.join(os.environ.get("XDG_DATA_HOME") or os.path.expanduser("~/.local/share"), "TelroTor",
                      "TelroTor.exe_Url_" + hashlib.sha1(("file://" + exe).encode()).hexdigest())
path = os.path.join(folder, "user.config")
section = ('<section name="TelroTor.App" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0,'
           ' Culture=neutral, PublicKeyToken=b77a5c561934e089" allowExeDefinition="MachineToLocalUser" requirePermission="false" />')
if os.path.exists(path):
    text = re.sub(r"<TelroTor\.App>.*?</TelroTor\.App>", "", open(path).read(), flags=re.S)
    if section not in text:
        text = re.sub(r'(<sectionGroup name="userSettings"[^>]*>)', lambda m: m.group(1) + section, text)
else:
    os.makedirs(folder, exist_ok=True)
    text = ('<?xml version="1.0" encoding="utf-8"?>\n<configuration><configSections><sectionGroup name="userSettings" type="System.Configuration.UserSettingsGroup,'
            ' System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">' + section +
            '</sectionGroup></configSections><userSettings></userSettings></configuration>\n')
setting = '<TelroTor.App><setting name="FirmwareServer" serializeAs="String"><value>%s</value></setting></TelroTor.App>' % url
open(path, "w").write(text.replace("</userSettings>", setting + "</userSettings>"))
PY
cd "$(dirname "$exe")"
LD_PRELOAD="$here/stubs/ptyshim/ptyshim.so" MONO_IOMAP=all mono "$exe"
