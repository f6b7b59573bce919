#!/bin/bash
# Starts Ralviza under Mono: builds it, puts the spec lists where the spec classes read and write them
# (lists a user has already edited there are kept), starts the printer stand-in (cupsd with a cups-pdf
# queue as the default printer, when run as root), and runs the program in its output folder.
set -e
cd "$(dirname "$0")"
dotnet build Ralviza
lists="$HOME/サンプル団体/仕様リスト_システム"
mkdir -p "$lists"
cp -n Ralviza/仕様リスト_システム/*.csv "$lists"/ || true
if [ "$(id -u)" = 0 ] && command -v cupsd >/dev/null; then
	lpstat -r 2>/dev/null | grep -q "is running" || cupsd
	for i in $(seq 50); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.2; done
	lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
	lpadmin -d PDF
fi
cd Ralviza/bin/Debug/net48
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
	exec xvfb-run -a -s "-screen 0 1920x1080x24" mono Ralviza.exe
fi
exec mono Ralviza.exe
