#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:$PORT/ (default 8080):
# MariaDB in its MSSQL mode on 127.0.0.1:3307 (started here when none answers),
# Mono's fastcgi server on $PORT+1 and nginx on $PORT. FRESH_DB=1 recreates the database.
# Runs in the foreground; stops what it started when it ends.
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD
PORT=${PORT:-8080}
FCGI_PORT=$((PORT + 1))
RUN=$ROOT/.run
DATA=$RUN/mariadb
mkdir -p "$RUN"

dotnet build Web.csproj -nologo -v q

pids=()
cleanup() {
    kill "${pids[@]}" 2>/dev/null || true
    wait 2>/dev/null || true
}
trap cleanup EXIT
trap 'exit 0' INT TERM

sql() { mariadb --protocol=tcp -h127.0.0.1 -P3307 -uroot --default-character-set=utf8mb4 "$@"; }

if ! sql -e 'select 1' >/dev/null 2>&1; then
    if [ ! -d "$DATA/mysql" ]; then
        mkdir -p "$DATA"
        mariadb-install-db --no-defaults --datadir="$DATA" --auth-root-authentication-method=normal >"$RUN/mariadb-install.log"
    fi
    mariadbd --no-defaults --datadir="$DATA" --socket="$DATA/sock" --port=3307 --bind-address=127.0.0.1 \
        --user=root --sql-mode=MSSQL,NO_BACKSLASH_ESCAPES --character-set-server=utf8mb4 >"$RUN/mariadb.log" 2>&1 &
    pids+=($!)
    for _ in $(seq 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi

if [ "${FRESH_DB:-}" = 1 ]; then
    sql -e 'drop database if exists [车辆管理]'
fi
if ! sql 车辆管理 -e 'select 1' >/dev/null 2>&1; then
    sql -e 'create database [车辆管理] character set utf8mb4'
    sql 车辆管理 <site/App_Data/schema.sql
fi

cat >"$RUN/nginx.conf" <<EOF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
    access_log off;
    charset utf-8;
    client_body_temp_path $RUN/nginx-body;
    fastcgi_temp_path $RUN/nginx-fastcgi;
    proxy_temp_path $RUN/nginx-proxy;
    uwsgi_temp_path $RUN/nginx-uwsgi;
    scgi_temp_path $RUN/nginx-scgi;
    client_max_body_size 100m;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/site;
        # App_Data (database files, backups) is not served, as under IIS
        location ~* ^/App_Data/ {
            return 404;
        }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
EOF

fastcgi-mono-server4 /applications=/:"$ROOT/site" /socket=tcp:127.0.0.1:$FCGI_PORT >"$RUN/fastcgi-$PORT.log" 2>&1 &
pids+=($!)
nginx -c "$RUN/nginx.conf" -p "$RUN" &
pids+=($!)
echo "Site: http://127.0.0.1:$PORT/Login.aspx"
wait -n
