#!/bin/bash
# Starts the program with its services and the stand-ins' sample data, on the current X display
# or, when there is none, on an Xvfb display :77 with a tray (trayer).
set -e
cd "$(dirname "$0")/.."
bash scripts/install.sh
bash scripts/services.sh
dotnet build DorratoEnKountrWXP/DorratoEnKountrWXP.csproj -nologo -v q
dotnet build stubs/WiFiManLib/WiFiManLib.csproj -nologo -v q
# The program runs from run/: its build, with the WiFi stand-in in place of WiFiManLib's interop.
mkdir -p run
cp -r DorratoEnKountrWXP/bin/Debug/net48/. run/
cp stubs/WiFiManLib/bin/Debug/net48/Interop.WiFiManLib.dll run/
export WIFIMAN_HOTSPOTS=${WIFIMAN_HOTSPOTS:-$PWD/stubs/hotspots.txt}
export BLUETOOTH_DEVICES=${BLUETOOTH_DEVICES:-$PWD/stubs/bt_devices.txt}
export FLICKR_PEOPLE=${FLICKR_PEOPLE:-$PWD/stubs/flickr_people.txt}
export FACEBOOK_PEOPLE=${FACEBOOK_PEOPLE:-$PWD/stubs/facebook_people.txt}
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:77
  # With a tray on it, so the window hidden to the tray can be brought back.
  [ -e /tmp/.X11-unix/X77 ] || { nohup Xvfb :77 -screen 0 1280x1024x24 >/tmp/xvfb.log 2>&1 & sleep 2;
    nohup trayer --edge top --align left --widthtype pixel --width 200 --height 32 >/tmp/trayer.log 2>&1 & sleep 1; }
fi
exec mono run/DorratoEnKountrWXP.exe
