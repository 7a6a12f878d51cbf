-- Stand-in (sustituto) de lo que escribe el resto del programa: filas de muestra para que cada ventana
-- del módulo muestre datos al arrancar el ejemplo (scripts/iniciar.sh las carga tras BD/BD.sql).

-- Usuarios del programa: -1 es el administrador; los que no tienen login no salen en la búsqueda.
INSERT INTO PGT_Usuario (ID, Nombre, Login) VALUES
	(-1, 'Administrador', 'admin'),
	(1, 'Ana García López', 'agarcia'),
	(2, 'Luis Martínez Ruiz', 'lmartinez'),
	(3, 'Carmen Sánchez Díaz', 'csanchez'),
	(4, 'Javier Fernández Gil', 'jfernandez'),
	(5, 'Pedro Romero Vidal', NULL);

INSERT INTO PLA_Zona (ID, Nombre) VALUES
	(1, 'Muelle de carga'),
	(2, 'Almacén central'),
	(3, 'Taller'),
	(4, 'Oficinas');

-- Recursos: las antenas UDL50 son del tipo -32.
INSERT INTO REC_Recurso (ID, Nombre, IDZona, IDTipoRecurso) VALUES
	(1, 'Antena muelle 1', 1, -32),
	(2, 'Antena muelle 2', 1, -32),
	(3, 'Antena almacén central', 2, -32),
	(4, 'Antena taller', 3, -32),
	(5, 'Antena oficinas', 4, -32),
	(6, 'Carretilla elevadora', 2, -5);

-- Calendarios: -2 es el que reciben las antenas nuevas de un perfil.
INSERT INTO PAC_Calendario (ID, Nombre) VALUES
	(-2, 'Calendario general'),
	(1, 'Turno de mañana'),
	(2, 'Turno de tarde'),
	(3, 'Fines de semana');

INSERT INTO TRA_GrupoTrabajador (ID, Nombre) VALUES
	(1, 'Mozos de almacén'),
	(2, 'Conductores'),
	(3, 'Personal de mantenimiento'),
	(4, 'Vigilantes');

INSERT INTO TRA_Trabajador (IDPersona, IDUsuario) VALUES
	(1, 2),
	(2, 3),
	(3, 4);

-- Módulo de localización de activos.
INSERT INTO ACT_Categoria (ID, Nombre, Descripcion) VALUES
	(1, 'Herramientas', 'Herramientas del taller'),
	(2, 'Equipos informáticos', 'Portátiles, tabletas y lectores'),
	(3, 'Contenedores', 'Cajas y palés que llevan otros activos');

INSERT INTO ACT_Tipo (ID, Nombre, Descripcion, IDCategoria, EsPadre) VALUES
	(1, 'Taladro', 'Taladros eléctricos', 1, false),
	(2, 'Llave dinamométrica', NULL, 1, false),
	(3, 'Portátil', 'Ordenadores portátiles', 2, false),
	(4, 'Lector de códigos', NULL, 2, false),
	(5, 'Caja de herramientas', 'Caja que lleva herramientas', 3, true),
	(6, 'Palé', NULL, 3, true);

INSERT INTO ACT_Perfil (ID, Nombre, Descripcion, IDCalendario, Minutos, AlarmaFueraCalendario, AlarmaAntenaDesconocida) VALUES
	(1, 'Perfil de taller', 'Herramientas que no salen del taller', 1, 30, true, false),
	(2, 'Perfil de oficina', 'Equipos de las oficinas', -2, 60, false, true);

INSERT INTO ACT_Perfil_Recurso (IDPerfil, IDRecurso, NumMinutos, IDCalendario, AlarmaFueraCalendario) VALUES
	(1, 4, 15, 1, true),
	(1, 3, 30, -2, NULL),
	(2, 5, 60, 0, false);

INSERT INTO ACT_Perfil_GrupoTrabajadores (IDPerfil, IDGrupoTrabajador) VALUES
	(1, 1),
	(1, 3),
	(2, 2);

INSERT INTO ACT_Activo (ID, Descripcion, IDTipo, IDPerfil, IDPadre, IDTrabajador, IDUsuario, Fecha) VALUES
	(1, 'Caja de herramientas roja', 5, 1, NULL, 1, -1, now() - interval '30 days'),
	(2, 'Taladro Bosch 18 V', 1, 1, 1, 1, -1, now() - interval '30 days'),
	(3, 'Llave dinamométrica 40-200 Nm', 2, 1, 1, 3, 1, now() - interval '25 days'),
	(4, 'Portátil del almacén', 3, 2, NULL, 2, 1, now() - interval '20 days'),
	(5, 'Lector de códigos Zebra', 4, 2, NULL, NULL, -1, now() - interval '15 days'),
	(6, NULL, 6, 1, NULL, NULL, -1, now() - interval '10 days');

-- Pasos de los activos por las antenas.
INSERT INTO ACT_Historico (IDActivo, IDTrabajador, IDUsuario, IDRecursoAntena, Fecha) VALUES
	(1, 1, -1, 1, now() - interval '9 days 3 hours'),
	(1, 1, -1, 4, now() - interval '9 days 2 hours'),
	(2, 1, -1, 4, now() - interval '8 days 5 hours'),
	(3, 3, 1, 4, now() - interval '7 days'),
	(4, 2, 1, 3, now() - interval '6 days 4 hours'),
	(4, 2, 1, 5, now() - interval '5 days 1 hour'),
	(5, NULL, -1, 2, now() - interval '3 days'),
	(1, 1, -1, 3, now() - interval '2 days 6 hours'),
	(6, NULL, -1, 1, now() - interval '1 day');

-- Supervisores: el administrador y Ana.
INSERT INTO ACT_Usuario (IdUsuario) VALUES (-1), (1);

INSERT INTO ACT_Almacen (ID, Nombre, TipoDB, CerrarSesionTrasMinutos, EditarSinTag) VALUES
	(1, 'Almacén central', -1, 15, false),
	(2, 'Almacén del taller', -1, 30, true);

INSERT INTO ACT_AlmacenCategoria (IDAlmacen, IDCategoria) VALUES
	(1, 2),
	(1, 3),
	(2, 1),
	(2, 3);

-- Pantallas táctiles: sólo las de TipoDB -1 son del módulo.
INSERT INTO ACT_PantallaTactil (MAC, TipoDB, IDAlmacen) VALUES
	('00A0C9141F2B', -1, 1),
	('00A0C9141F3C', -1, 2),
	('0017A4770012', 0, 1);

-- Las secuencias siguen tras los ID dados.
DO $$
DECLARE r record;
BEGIN
	FOR r IN
		SELECT c.relname AS tabla, a.attname AS columna, pg_get_serial_sequence(c.relname, a.attname) AS secuencia
		FROM pg_class c JOIN pg_attribute a ON a.attrelid = c.oid
		WHERE c.relkind = 'r' AND c.relnamespace = 'public'::regnamespace AND a.attnum > 0
			AND pg_get_serial_sequence(c.relname, a.attname) IS NOT NULL
	LOOP
		EXECUTE format('SELECT setval(%L, GREATEST(COALESCE(max(%I), 0), 0) + 1, false) FROM %I',
			r.secuencia, r.columna, r.tabla);
	END LOOP;
END $$;
