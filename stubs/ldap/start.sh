#!/bin/bash
# Starts the stand-in directory (OpenLDAP's slapd in place of Active Directory) on
# ldap://127.0.0.1:389/ from this folder's slapd.conf, with a fresh database in run/ loaded from
# seed.ldif. Does nothing when it is already answering; exits 0 once it answers.
set -e
cd "$(dirname "$0")"
URL=ldap://127.0.0.1:389/
BASE=dc=velviro,dc=test

answers() { ldapsearch -x -LLL -H "$URL" -b "$BASE" -s base dn >/dev/null 2>&1; }

if answers; then
    exit 0
fi
if ldapsearch -x -LLL -H "$URL" -b "" -s base namingContexts >/dev/null 2>&1; then
    echo "another LDAP server holds $URL; stop it first" >&2
    exit 1
fi

rm -rf run
mkdir -p run/db
slapadd -q -f slapd.conf -l seed.ldif
slapd -f slapd.conf -h "$URL"

for i in $(seq 1 50); do
    if answers; then
        exit 0
    fi
    sleep 0.2
done
echo "the stand-in directory did not answer on $URL" >&2
exit 1
