# The start: builds, then serves src/ on http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:src &
exec nginx -c nginx.conf -p "$PWD"
