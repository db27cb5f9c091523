#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080: nginx in front of Mono's FastCGI server.
set -e
cd "$(dirname "$0")"
dotnet build src/cashForm -nologo -v q
nginx -c "$PWD/nginx.conf" -g 'daemon off;' &
cd src/cashForm
fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000
