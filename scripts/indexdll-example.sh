#!/usr/bin/env bash
# Runs IndexDll's example as a host would: prepares adksvodOnle from its schema with a few rows,
# starts the stand-ins (web for the downloads, SQL Server for the child and news databases),
# serves an update package and one SQL file per job type, then runs the example.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/install.sh
dotnet build AlmeRa.sln -nologo -v q
dotnet build IndexDll/example/IndexDllExample.csproj -nologo -v q
schema=IndexDll/adksvodOnle.sql
SQL_SCHEMAS="adksvodOnle=<(cat $schema IndexDll/example/sample.sql) Vod3update=$schema Child=$schema NewJob=$schema"
source scripts/standins.sh
trap stop_standins EXIT
files="$WEB_FILES_DIR"
mkdir -p "$STANDIN_DIR/package"
echo '<html><body>updated site</body></html>' > "$STANDIN_DIR/package/index.htm"
bsdtar -czf "$files/package.tar.gz" -C "$STANDIN_DIR/package" .
for type in WholeDb ChildWholeDb NewJob; do
  iconv -f utf-8 -t gb2312 IndexDll/example/update.sql > "$files/$type.sql"
done
example="$PWD/IndexDll/example/bin/Debug/net48/IndexDllExample.exe"
cd "$STANDIN_DIR"
http_proxy="$STANDIN_PROXY" MONO_IOMAP=all mono "$example" "$STANDIN_DIR/work" "$OLDPWD/stubs/WinRAR/WinRAR.exe" http://update.toolsite.example/files/
echo "index folders: $(ls "$STANDIN_DIR/work/target")"
echo "site: $(ls "$STANDIN_DIR/work/site")"
