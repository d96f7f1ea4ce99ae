#!/bin/bash
# Builds the shop and starts it in the foreground on http://127.0.0.1:8080/ with everything it
# talks to: the mail server, the SQL Server stand-in, mono-fastcgi-server4 and nginx.
# Ctrl-C (or a TERM) ends what it started. SHOP_RUN (logs, mail, nginx files; default run/)
# and SHOP_DB (database file; default src/App_Data/OnlineShop.db) may be set.
set -e
cd "$(dirname "$0")"
ROOT=$PWD
RUN=${SHOP_RUN:-$ROOT/run}
DB=${SHOP_DB:-$ROOT/src/App_Data/OnlineShop.db}
mkdir -p "$RUN/nginx"
dotnet build -v q -nologo OnlineShop.csproj >"$RUN/build.log"
dotnet build -v q -nologo stubs/SqlServer/SqlServer.csproj -o stubs/SqlServer/bin >>"$RUN/build.log"

pids=()
stop() { trap - EXIT INT TERM; kill "${pids[@]}" 2>/dev/null; wait; }
trap stop EXIT INT TERM

/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$RUN/mail" >"$RUN/mail.log" 2>&1 &
pids+=($!)
dotnet stubs/SqlServer/bin/SqlServer.dll --port 14330 --database "$DB" --schema src/App_Data/OnlineShop.sql >"$RUN/sqlserver.log" 2>&1 &
pids+=($!)
fastcgi-mono-server4 /applications=/:"$ROOT/src/" /socket=tcp:127.0.0.1:9000 >"$RUN/fastcgi.log" 2>&1 &
pids+=($!)
cat >"$RUN/nginx/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx/nginx.pid;
error_log $RUN/nginx/error.log;
events {}
http {
    access_log $RUN/nginx/access.log;
    client_body_temp_path $RUN/nginx/body;
    fastcgi_temp_path $RUN/nginx/fastcgi;
    proxy_temp_path $RUN/nginx/proxy;
    uwsgi_temp_path $RUN/nginx/uwsgi;
    scgi_temp_path $RUN/nginx/scgi;
    include /etc/nginx/mime.types;
    client_max_body_size 20m;
    server {
        listen 127.0.0.1:8080;
        root $ROOT/src;
        index Default.aspx;
        location / {
            fastcgi_pass 127.0.0.1:9000;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
nginx -c "$RUN/nginx/nginx.conf" -p "$RUN/nginx" &
pids+=($!)
echo "The shop is at http://127.0.0.1:8080/Default.aspx (Ctrl-C stops it)"
wait
