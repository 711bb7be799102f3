#!/usr/bin/env bash
# Starts the program as a user does: builds if needed, starts the SQL Server stand-in (port 14330, in the exe folder
# where the connection string's database file lies) and the update web service stand-in (port 18080) serving
# $HF_UPDATE_FOLDER, or a new temp folder offering the program's own version 1.0, runs HomeFinances.exe under Mono
# (in a virtual display without DISPLAY), and stops the stand-ins once the program, and a restart by AppUpdater
# after a web update, have exited.
set -e
cd "$(dirname "$0")"
bin=$PWD/HomeFinances/bin/Debug
command -v mono >/dev/null && command -v xvfb-run >/dev/null ||
  { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null; }
[ -f $bin/HomeFinances.exe ] && [ -f stubs/UpdateService/bin/Debug/UpdateService.dll ] || dotnet build HomeFinances.slnx -nologo -v q
folder=$HF_UPDATE_FOLDER
if [ -z "$folder" ]; then
  folder=$(mktemp -d "${TMPDIR:-/tmp}/hf-update.XXXXXX")
  mkdir "$folder/files"; echo 1.0 >"$folder/version.txt"; echo 1.0 >"$folder/minversion.txt"
  printf -- '- v0.6: Planned transactions and receipts\n- v1.0: Budgets and documents\n' >"$folder/changes.txt"
fi
(cd $bin && exec dotnet $OLDPWD/stubs/SqlServer/bin/SqlServer.dll --port 14330) & sql=$!
dotnet stubs/UpdateService/bin/Debug/UpdateService.dll --port 18080 --folder "$folder" & upd=$!
trap 'kill $sql $upd; [ -n "$HF_UPDATE_FOLDER" ] || rm -r "$folder"' EXIT
for port in 14330 18080; do until (: </dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done; done
# As a Windows user's regional setting would, a LANG naming no country (unset, C or POSIX) becomes en_US.UTF-8,
# so Mono's culture gives money its currency sign; a set country locale is left as it is.
case "${LANG:-C}" in C|C.*|POSIX) export LANG=en_US.UTF-8;; esac
export bin MONO_IOMAP=all
x="xvfb-run -a"; [ -z "$DISPLAY" ] || x=
$x bash -c 'mono $bin/HomeFinances.exe; while pgrep -f "$bin.(HomeFinances|AppUpdater).exe" >/dev/null; do sleep 1; done'
