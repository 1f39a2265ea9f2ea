#!/usr/bin/env bash
# Builds and runs Generator legitymacji on Debian 12 as root (see README.md).
#   bash run.sh test    builds the program and the tests and runs all tests
#   bash run.sh start   starts the program from its output folder
set -euo pipefail
cd "$(dirname "$0")"
export PATH=/usr/lib/postgresql/15/bin:$PATH
PAKIETY="mono-devel libgdiplus xvfb xauth cups printer-driver-cups-pdf postgresql"

# Pakiety Debiana, których maszyna nie ma
if ! dpkg -s $PAKIETY >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $PAKIETY
fi

# Drukarka kart: kolejka CUPS Evolis_Primacy, która zapisuje wydruk jako PDF w $HOME/PDF
mkdir -p /run/cups
pgrep -x cupsd >/dev/null || cupsd
# lpstat -r kończy się zerem także wtedy, gdy serwer jeszcze nie słucha: liczy się to, co wypisze
for i in $(seq 50); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 0.2; done
lpadmin -p Evolis_Primacy -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d Evolis_Primacy

# PostgreSQL 15 na 127.0.0.1 ze schematem i przykładowymi danymi, za każdym razem od nowa.
# Użytkownik postgres może nie mieć dostępu do katalogu projektu: jego polecenia biegną w /tmp,
# a pliki SQL czyta root i podaje psql na standardowe wejście.
PROJEKT=$PWD
cd /tmp
PGDIR=/tmp/legitymacje-pg
if [ -f $PGDIR/PG_VERSION ]; then su postgres -c "pg_ctl -D $PGDIR -m fast stop" >/dev/null 2>&1 || true; fi
rm -rf $PGDIR && mkdir -p $PGDIR && chown postgres $PGDIR
su postgres -c "initdb -D $PGDIR -U postgres --auth-local=peer --auth-host=scram-sha-256" >/dev/null
su postgres -c "pg_ctl -D $PGDIR -o '-h 127.0.0.1 -k /tmp' -l $PGDIR/log -w start" >/dev/null
su postgres -c "psql -h /tmp -q -v ON_ERROR_STOP=1" < "$PROJEKT/src/Baza/schemat.sql"
su postgres -c "psql -h /tmp -q -v ON_ERROR_STOP=1 -d legitymacje_db" < "$PROJEKT/src/Baza/dane.sql"
cd "$PROJEKT"

case "${1:-}" in
test)
    dotnet build tests/Tests.csproj -c Release
    RUNNER="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
    cd tests/bin/Release/net48
    xvfb-run -a mono "$RUNNER" Tests.dll -parallel none
    ;;
start)
    dotnet build src/GeneratorLegitymacji.csproj -c Release
    cd src/bin/Release/net48
    if [ -n "${DISPLAY:-}" ]; then mono GeneratorLegitymacji.exe; else xvfb-run -a mono GeneratorLegitymacji.exe; fi
    ;;
*)
    echo "użycie: bash run.sh test|start" >&2; exit 2
    ;;
esac
