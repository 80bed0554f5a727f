#!/bin/bash
# Serves the app folder (or the one given) on 127.0.0.1:$PORT, nginx before mono-fastcgi-server4.
app=$(cd "${1:-$(dirname "$0")/src/Project_E-Shop_}" && pwd) port=${PORT:-8080} run=$(mktemp -d)
cd "$app/App_Data" && { [ -f myDB.db ] || sqlite3 myDB.db < schema.sql; }
echo "daemon off; pid $run/pid; events {} http { server { listen 127.0.0.1:$port; root $app; location / {
 include /etc/nginx/fastcgi.conf; fastcgi_param PATH_INFO \"\"; fastcgi_pass 127.0.0.1:$((port + 1)); } } }" > $run/conf
trap 'kill $(jobs -p); wait; rm -rf $run' EXIT
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$((port + 1)) &
nginx -c $run/conf &
wait -n
