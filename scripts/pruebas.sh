#!/bin/bash
# Compila y pasa las pruebas en una copia recién sacada: instala lo que falte, arranca un clúster de
# PostgreSQL de usar y tirar (puerto 55433) y un Xvfb, ejecuta `dotnet test`, para lo que arrancó y
# termina con el estado de las pruebas.
set -euo pipefail
RAIZ=$(cd "$(dirname "$0")/.." && pwd)
. "$RAIZ/scripts/bd.sh"
PUERTO=55433

faltan=()
command -v mono >/dev/null || faltan+=(mono-complete)
command -v Xvfb >/dev/null || faltan+=(xvfb)
[ -n "$(bd_bindir)" ] || faltan+=(postgresql-15)
if [ ${#faltan[@]} -gt 0 ]; then
	apt-get update
	DEBIAN_FRONTEND=noninteractive apt-get install -y "${faltan[@]}"
fi

TMP=$(mktemp -d /tmp/localizacion-pruebas.XXXXXX)
chmod 755 "$TMP"
XVFB=
limpiar() {
	[ -z "$XVFB" ] || kill "$XVFB" 2>/dev/null || true
	bd_parar "$TMP/bd" || true
	rm -rf "$TMP"
}
trap limpiar EXIT

bd_iniciar $PUERTO "$TMP/bd"
bd_crear $PUERTO "$RAIZ/BD/BD.sql" "$RAIZ/stubs/SqlServer/SqlServer.sql"

# Xvfb elige una pantalla libre y escribe su número en el descriptor 3.
Xvfb -displayfd 3 -screen 0 1280x1024x24 -nolisten tcp 3>"$TMP/pantalla" 2>"$TMP/xvfb.log" &
XVFB=$!
for _ in $(seq 100); do [ -s "$TMP/pantalla" ] && break; sleep 0.1; done
[ -s "$TMP/pantalla" ] || { echo "Xvfb no arrancó:" >&2; cat "$TMP/xvfb.log" >&2; exit 1; }
export DISPLAY=:$(head -1 "$TMP/pantalla")

cd "$RAIZ"
estado=0
if ls tests/*.csproj >/dev/null 2>&1; then
	dotnet test Modulo_LocalizacionActivos.sln || estado=$?
else
	dotnet build Modulo_LocalizacionActivos.sln || estado=$?
fi
exit $estado
