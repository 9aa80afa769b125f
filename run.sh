#!/usr/bin/env bash
# Builds and starts the Transport site on 127.0.0.1: the SQL Server stand-in (stubs/) with the
# schema, Mono's FastCGI server with the site and the sign-in stand-in, and nginx in front.
# DETACH=1 leaves them running and returns; otherwise it stops them on Ctrl-C.
# DB picks the stand-in's data file (default out/transport.db).
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD out=$PWD/out port=${SITE_PORT:-8090} db=${DB:-out/transport.db}
sqlport=$(grep -o '127.0.0.1,[0-9]*' src/Web.config | cut -d, -f2)
mkdir -p "$out/tmp"
[ -f "$out/pids" ] && { kill $(cat "$out/pids") 2>/dev/null || true; sleep 1; }
dotnet build -nologo -v q src/TransportMod.csproj
dotnet build -nologo -v q stubs/SqlServerStandIn/SqlServerStandIn.csproj
cp stubs/Default.aspx src/Default.aspx
dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll "$sqlport" "$db" src/App_Data/schema.sql &
echo $! > "$out/pids"
TMPDIR=$out/tmp fastcgi-mono-server4 --applications=/:"$root/src" --socket=tcp:127.0.0.1:9091 > "$out/mono.log" 2>&1 &
echo $! >> "$out/pids"
cat > "$out/nginx.conf" <<CONF
pid $out/nginx.pid;
error_log $out/nginx.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$port;
        root $root/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:9091;
        }
    }
}
CONF
nginx -c "$out/nginx.conf" -g 'daemon off;' &
echo $! >> "$out/pids"
url=http://127.0.0.1:$port/TransportMod/TransportIndex.aspx
for i in $(seq 120); do curl -sf -o /dev/null "$url" && break; sleep 1; done
echo "Open $url"
if [ -z "${DETACH:-}" ]; then
    trap 'kill $(cat "$out/pids") 2>/dev/null' EXIT
    wait
fi
