#!/usr/bin/env bash
# Starts the Firebird 3 server for fentaNix without systemd and makes it ready for the program:
# it listens on 127.0.0.1:3051 (the port that TEditorConexion writes into connection.data), SYSDBA's
# password is masterkey, and the empty UTF8 database exists. Safe to run again.
# Usage: scripts/firebird.sh [database path]   (default /var/lib/fentanix/fentaNix.fdb)
set -euo pipefail
DB=${1:-/var/lib/fentanix/fentaNix.fdb}
PORT=3051
CONF=/etc/firebird/3.0/firebird.conf
PWFILE=/etc/firebird/3.0/SYSDBA.password

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if ! grep -q "^RemoteServicePort = $PORT" "$CONF"; then
    sed -i '/^RemoteServicePort/d' "$CONF"
    echo "RemoteServicePort = $PORT" >> "$CONF"
fi

if ! listening; then
    # A server started by the package on another port is stopped first (guardian, then server).
    if pgrep -x fbguard >/dev/null || pgrep -x firebird >/dev/null; then
        pkill -x fbguard || true
        pkill -x firebird || true
        for _ in $(seq 1 40); do pgrep -x firebird >/dev/null || break; sleep 0.25; done
    fi
    mkdir -p /run/firebird3.0
    chown firebird:firebird /run/firebird3.0
    runuser -u firebird -- /usr/sbin/fbguard -daemon -forever -pidfile /run/firebird3.0/firebird.pid
    for _ in $(seq 1 60); do listening && break; sleep 0.5; done
    listening || { echo "Firebird did not start on port $PORT" >&2; exit 1; }
fi

# SYSDBA's password: masterkey, as connection.data always says.
. "$PWFILE"
if [ "${ISC_PASSWORD:-}" != "masterkey" ]; then
    gsec -user SYSDBA -password "$ISC_PASSWORD" -database "localhost/$PORT:security.db" -modify SYSDBA -pw masterkey \
        || gsec -user SYSDBA -password "$ISC_PASSWORD" -modify SYSDBA -pw masterkey
    sed -i 's/^ISC_PASSWORD=.*/ISC_PASSWORD="masterkey"/' "$PWFILE"
fi

if [ ! -f "$DB" ]; then
    install -d -o firebird -g firebird -m 0770 "$(dirname "$DB")"
    echo "CREATE DATABASE 'localhost/$PORT:$DB' USER 'SYSDBA' PASSWORD 'masterkey' PAGE_SIZE 8192 DEFAULT CHARACTER SET UTF8;" | isql-fb -q
fi
echo "Firebird ready on localhost:$PORT, database $DB"
