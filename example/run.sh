#!/usr/bin/env bash
# Builds the example, starts the stand-ins of stubs/ on loopback at the ports example/App.config names,
# runs the example with its argument (a CEP), and stops the stand-ins.  Usage: bash example/run.sh CEP
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OblaLia.Example.csproj -nologo -v q >/dev/null
bin=bin/Debug/net48
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT

esperar() { for _ in $(seq 200); do (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0; sleep 0.1; done; echo "no stand-in on port $1" >&2; return 1; }

mono "$bin/SqlServerStandIn.exe" 18533 >/dev/null & pids+=($!)
mono "$bin/ZaldenexWebServiceStandIn.exe" 18191 portal >/dev/null & pids+=($!)
esperar 18533
esperar 18191

mono "$bin/OblaLia.Example.exe" "$1"
