#!/bin/bash
# Arranca el programa de ejemplo contra una base de datos local que se guarda entre ejecuciones
# (clúster en /var/tmp/localizacion-bd, puerto 55432), creada con los datos de muestra la primera vez.
# Usa la pantalla de DISPLAY.
set -euo pipefail
RAIZ=$(cd "$(dirname "$0")/.." && pwd)
. "$RAIZ/scripts/bd.sh"
PUERTO=55432
DATOS=/var/tmp/localizacion-bd

[ -n "${DISPLAY:-}" ] || { echo "DISPLAY no está definido: indique la pantalla donde mostrar el programa." >&2; exit 1; }

trap 'bd_parar "$DATOS"' EXIT
bd_iniciar $PUERTO "$DATOS"
if ! bd_existe $PUERTO; then
	bd_crear $PUERTO "$RAIZ/BD/BD.sql" "$RAIZ/stubs/SqlServer/SqlServer.sql" "$RAIZ/stubs/DatosMuestra.sql"
fi

cd "$RAIZ"
dotnet build example/Ejemplo.csproj
MONO_IOMAP=all mono example/bin/Debug/net48/Ejemplo.exe
