#!/usr/bin/env bash
# Starts the program on the demo data: the database stand-in (scripts/db.sh), a build, then the main
# window for company 1, user "demo", indexing password "geheim".
set -e
top=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
source "$top/scripts/db.sh"
dotnet build "$top/src/vallelix.csproj" -nologo -v q
exec mono "$top/src/bin/Debug/net48/vallelix.exe" "DSN=vallelix" 1 demo geheim
