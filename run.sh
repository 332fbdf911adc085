#!/usr/bin/env bash
# Starts Back end in the foreground: build, database, stand-ins, fastcgi server and nginx.
# The site answers at http://127.0.0.1:8080/login.aspx; Ctrl+C stops everything this started.
set -e
cd "$(dirname "$0")"
root=$PWD
dotnet build src/BackEnd.csproj -nologo -v q
dotnet build stubs/ServiceStandIn/ServiceStandIn.csproj -nologo -v q
[ -f src/App_Data/BackEnd.db ] || sqlite3 src/App_Data/BackEnd.db < src/App_Data/BackEnd.sql
mkdir -p run stubs/outbox
trap 'kill $(jobs -p) 2>/dev/null; exit' INT TERM EXIT
mono stubs/ServiceStandIn/bin/ServiceStandIn.exe src/App_Data/BackEnd.db stubs/outbox &
python3 -u -m smtpd -n -c DebuggingServer 127.0.0.1:2525 >> stubs/outbox/mail.log 2>&1 &
fastcgi-mono-server4 /applications=/:"$root"/src/ /socket=tcp:127.0.0.1:9000 &
nginx -p "$root/" -c "$root/nginx.conf" -e stderr &
wait
