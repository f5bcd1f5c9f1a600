#!/usr/bin/env bash
# Builds and starts the user-import web service stand-in (UserService.cs) in the background on
# http://127.0.0.1:8731/UserImport.asmx (USERSERVICE_PORT overrides the port), unless it answers
# already; waits until it answers. Its state, log, URL (url.txt) and the access ID to enter as the
# form's "User Web Service Access ID" (access-id.txt) are in run/.
set -euo pipefail
cd "$(dirname "$0")"
port=${USERSERVICE_PORT:-8731}
url="http://127.0.0.1:$port/UserImport.asmx"

answers() {
    exec 3<>"/dev/tcp/127.0.0.1/$port" || return 1
    printf 'GET /UserImport.asmx HTTP/1.0\r\n\r\n' >&3
    local status=""
    read -r -t 5 status <&3 || true
    exec 3>&-
    [[ $status == HTTP/* ]]
}

if ! answers 2>/dev/null; then
    dotnet build UserServiceStub.csproj -nologo -v q
    mkdir -p run
    nohup mono bin/Debug/net48/UserServiceStub.exe "$port" "$PWD/run" >run/console.log 2>&1 &
    echo $! >run/pid
    for i in $(seq 1 100); do
        answers 2>/dev/null && break
        if [ "$i" = 100 ]; then
            echo "the user-import web service stand-in did not answer on $url" >&2
            exit 1
        fi
        sleep 0.2
    done
fi
echo "$url" >run/url.txt
echo "User Web Service Url: $url"
echo "User Web Service Access ID: $(cat run/access-id.txt)"
