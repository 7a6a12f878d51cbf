# Funciones para un clúster de PostgreSQL 15 propio (se carga con `. scripts/bd.sh`).
# El servidor corre como el usuario postgres, escucha sólo en 127.0.0.1, acepta sin contraseña
# (trust) y guarda su socket en su carpeta de datos. La base de datos se llama localizacion.

BD_NOMBRE=localizacion

# Carpeta de los programas de PostgreSQL 15 (vacía si no está instalado).
bd_bindir() {
	if [ -x /usr/lib/postgresql/15/bin/initdb ]; then
		echo /usr/lib/postgresql/15/bin
	elif command -v pg_config >/dev/null && [ -x "$(pg_config --bindir)/initdb" ]; then
		pg_config --bindir
	fi
}

# Ejecuta un programa de PostgreSQL como el usuario postgres.
bd_como_postgres() {
	(cd / && runuser -u postgres -- "$@")
}

# bd_iniciar PUERTO CARPETA: crea el clúster si no existe y lo arranca si no está en marcha.
bd_iniciar() {
	local puerto=$1 datos=$2 bin
	bin=$(bd_bindir)
	if [ ! -f "$datos/PG_VERSION" ]; then
		mkdir -p "$datos"
		chown postgres:postgres "$datos"
		chmod 700 "$datos"
		bd_como_postgres "$bin/initdb" -D "$datos" --auth=trust -U postgres -E UTF8 --locale=C >/dev/null
	fi
	if ! bd_como_postgres "$bin/pg_ctl" -D "$datos" status >/dev/null 2>&1; then
		bd_como_postgres "$bin/pg_ctl" -D "$datos" -l "$datos/servidor.log" -w -t 60 \
			-o "-p $puerto -k $datos -c listen_addresses=127.0.0.1" start >/dev/null
	fi
}

# bd_psql PUERTO [opciones de psql...]: psql contra la base de datos localizacion.
bd_psql() {
	local puerto=$1; shift
	"$(bd_bindir)/psql" -h 127.0.0.1 -p "$puerto" -U postgres -d "$BD_NOMBRE" -X -q -v ON_ERROR_STOP=1 "$@"
}

# bd_existe PUERTO: cierto si la base de datos localizacion ya tiene el esquema cargado.
bd_existe() {
	"$(bd_bindir)/psql" -h 127.0.0.1 -p "$1" -U postgres -d postgres -X -tAc \
		"SELECT 1 FROM pg_database WHERE datname = '$BD_NOMBRE'" | grep -q 1 &&
	[ "$(bd_psql "$1" -tAc "SELECT to_regclass('act_activo') IS NOT NULL")" = t ]
}

# bd_crear PUERTO ARCHIVO.sql...: crea (de nuevo) la base de datos y carga los archivos en una sola
# transacción.
bd_crear() {
	local puerto=$1 archivo; shift
	local args=()
	for archivo in "$@"; do args+=(-f "$archivo"); done
	PGOPTIONS="--client-min-messages=warning" "$(bd_bindir)/psql" -h 127.0.0.1 -p "$puerto" -U postgres -d postgres -X -q -v ON_ERROR_STOP=1 \
		-c "DROP DATABASE IF EXISTS $BD_NOMBRE" -c "CREATE DATABASE $BD_NOMBRE"
	bd_psql "$puerto" --single-transaction "${args[@]}"
}

# bd_parar CARPETA: para el clúster si está en marcha.
bd_parar() {
	local datos=$1 bin
	bin=$(bd_bindir)
	if [ -n "$bin" ] && [ -f "$datos/PG_VERSION" ] &&
		bd_como_postgres "$bin/pg_ctl" -D "$datos" status >/dev/null 2>&1; then
		bd_como_postgres "$bin/pg_ctl" -D "$datos" -m fast -w stop >/dev/null
	fi
}
