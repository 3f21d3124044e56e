#!/usr/bin/env bash
# Starts PostgreSQL (making the database from db/schema.sql when it is new) and serves
# Lightspeed on http://127.0.0.1:8081/ and CountRecon on http://127.0.0.1:8082/ through nginx.
set -e
root=$(cd "$(dirname "$0")" && pwd)

pg_ctlcluster "$(ls /etc/postgresql | sort -n | tail -1)" main start >/dev/null 2>&1 || true
until runuser -u postgres -- pg_isready -q; do sleep 1; done
if [ -z "$(runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_database WHERE datname='countrecon'")" ]; then
    runuser -u postgres -- psql -q -c "CREATE ROLE countrecon LOGIN PASSWORD 'countrecon'" -c "CREATE DATABASE countrecon OWNER countrecon"
    PGPASSWORD=countrecon psql -q -h 127.0.0.1 -U countrecon -d countrecon -v ON_ERROR_STOP=1 -f "$root/db/schema.sql"
fi

pkill -f fastcgi-mono-server4 || true
nginx -c "$root/nginx.conf" -s stop 2>/dev/null || true
sleep 1
setsid nohup fastcgi-mono-server4 /applications=/:"$root/src/Lightspeed" /socket=tcp:127.0.0.1:9081 >/tmp/lightspeed.log 2>&1 &
setsid nohup fastcgi-mono-server4 /applications=/:"$root/src/WebSite" /socket=tcp:127.0.0.1:9082 >/tmp/countrecon.log 2>&1 &
for port in 9081 9082; do
    until (: >/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 1; done
done
nginx -c "$root/nginx.conf"
echo "Lightspeed: http://127.0.0.1:8081/Admin/Customers.aspx  CountRecon: http://127.0.0.1:8082/Login.aspx"
