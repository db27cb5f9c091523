#!/usr/bin/env bash
set -e
cd "$(dirname "$0")"
dotnet build src/cashForm -nologo -v q
nginx -c "$PWD/nginx.conf" -g 'daemon off;' &
cd src/cashForm
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
