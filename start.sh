#!/usr/bin/env bash
# Builds the site if needed, then serves it on http://127.0.0.1:$PORT/ (default 8080) with Debian's
# fastcgi-mono-server4 behind nginx, in the foreground until stopped (Ctrl+C or SIGTERM), which ends
# only the two processes started here.
set -eu
cd "$(dirname "$0")"
PORT="${PORT:-8080}"
SITE="$PWD/src"
DLL="$SITE/bin/Obligatorio_AP2_Biblioteca.dll"
if [ ! -f "$DLL" ] || [ -n "$(find src stubs -newer "$DLL" \( -name '*.cs' -o -name '*.csproj' \) -not -path '*/obj/*')" ]; then
    dotnet build src/Obligatorio_AP2_Biblioteca.csproj -nologo -v quiet
fi
RUN="$(mktemp -d)"
cat > "$RUN/nginx.conf" <<CONF
$([ "$(id -u)" = 0 ] && echo 'user root;')
pid $RUN/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $SITE;
        location / {
            fastcgi_pass unix:$RUN/fastcgi.sock;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
TMPDIR="$RUN" fastcgi-mono-server4 /applications=/:"$SITE"/ /socket=unix:"$RUN/fastcgi.sock" &
FASTCGI=$!
nginx -p "$RUN" -c "$RUN/nginx.conf" -g 'daemon off;' &
NGINX=$!
trap 'kill $FASTCGI $NGINX 2>/dev/null; wait; rm -rf "$RUN"' EXIT
trap 'exit 0' INT TERM
echo "Biblioteca: http://127.0.0.1:$PORT/"
wait
