#!/bin/sh
# Starts KontrolaDic under Mono with the stand-in of the vendor's web server (stubs/VendorServer) as its
# HTTP proxy; the stand-in stops when the program ends. The arguments go to the program.
root=$(cd "$(dirname "$0")" && pwd)
dotnet build "$root/KontrolaDic.slnx" -v q -nologo || exit 1
port=${VENDOR_PORT:-8089}
mono "$root/stubs/VendorServer/bin/Debug/net48/VendorServer.exe" "$port" &
server=$!
http_proxy=http://127.0.0.1:$port MONO_IOMAP=all mono "$root/src/bin/Debug/net48/KontrolaDic.exe" "$@"
kill $server
