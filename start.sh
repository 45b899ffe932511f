#!/bin/bash
# Starts the program as a user runs it here: the stand-in printer (CUPS's PDF printer), the
# stand-in for the vendor's server (stubs/QuoteServer on 127.0.0.1:8088, reached through
# http_proxy) and the program under Mono (under Xvfb when there is no display).
cd "$(dirname "$0")"
ROOT=$(pwd)
dotnet build BaoJiaTong.slnx -v q -nologo || exit 1
if [ "$(id -u)" = 0 ] && command -v cupsd >/dev/null; then
  pgrep -x cupsd >/dev/null || cupsd
  lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
PORT=${QUOTESERVER_PORT:-8088}
if ! (exec 3<>/dev/tcp/127.0.0.1/$PORT) 2>/dev/null; then
  mono stubs/QuoteServer/bin/Debug/net48/QuoteServer.exe $PORT stubs/QuoteServer/upgrade >> "$ROOT/quoteserver.log" 2>&1 &
  sleep 1
fi
cd Dorvenix.BaoJiaTong/bin/Debug/net48
export MONO_IOMAP=all http_proxy=http://127.0.0.1:$PORT/
if [ -z "$DISPLAY" ]; then
  exec xvfb-run -a -s "-screen 0 1280x900x24" mono BaoJiaTong.exe "$@"
fi
exec mono BaoJiaTong.exe "$@"
