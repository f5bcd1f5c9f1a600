#!/usr/bin/env bash
# Installs what the program, its tests and the stand-ins need from Debian's packages, then
# starts the stand-ins: the directory (slapd), the database behind the OLE DB stand-in
# (PostgreSQL) and the user-import web service stand-in.
set -euo pipefail
cd "$(dirname "$0")"
packages="mono-complete libgdiplus xvfb xauth slapd ldap-utils postgresql odbc-postgresql unixodbc"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
    # The package's own directory server, where its install started one, would hold port 389.
    service slapd stop >/dev/null 2>&1 || true
fi
for service in ldap OleDb UserService; do
    bash "$service/start.sh"
done
