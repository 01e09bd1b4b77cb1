#!/bin/bash
# Starts the stand-in for the firmware FTP server (the firmware update lists and downloads its
# files): Debian's python3-pyftpdlib serves stubs/ftp/ read-only on 127.0.0.1 with the user and
# password the program logs in with. Runs in the foreground; ending it ends the server.
# Usage: stubs/start-ftp.sh [port; default 2121]
here="$(cd "$(dirname "$0")" && pwd)"
exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p "${1:-2121}" -d "$here/ftp" -u FTP_USER -P FTP_PASSWORD
