#!/bin/bash
# Builds the site and serves SITE (default src) on http://127.0.0.1:${PORT:-8080} until stopped.
set -e
cd "$(dirname "$0")"
S=$(realpath "${SITE:-src}") T=$(mktemp -d)
dotnet build "$S" -nologo -v q
[ -f "$S/App_Data/Database1.sqlite" ] || sqlite3 "$S/App_Data/Database1.sqlite" < "$S/App_Data/Database1.sql"
cat > "$T/nginx.conf" <<EOF
user root; daemon off; pid $T/pid; error_log stderr;
events {}
http { access_log off; client_body_temp_path $T; fastcgi_temp_path $T;
  server { listen 127.0.0.1:${PORT:-8080}; root $S;
    location / { include /etc/nginx/fastcgi_params; fastcgi_param PATH_INFO ""; fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name; fastcgi_pass unix:$T/sock; } } }
EOF
trap 'rm -rf "$T"; kill 0' EXIT
fastcgi-mono-server4 /applications=/:$S/ /socket=unix:$T/sock &
nginx -c "$T/nginx.conf"
