-- Esquema de la base de datos del programa para PostgreSQL: las tablas del módulo de localización de
-- activos (ACT_) y las del resto del programa que lee. Nombres sin comillas: PostgreSQL los pasa a
-- minúsculas, como hace ComandoSql con los [Nombres] que escribe LINQ to SQL.

-- Resto del programa ---------------------------------------------------------------------------------

CREATE TABLE PGT_Usuario (
	ID      serial PRIMARY KEY,          -- -1 es el administrador
	Nombre  varchar(100),
	Login   varchar(50)
);

CREATE TABLE PAC_Calendario (
	ID      serial PRIMARY KEY,
	Nombre  varchar(100)
);

CREATE TABLE PLA_Zona (
	ID      serial PRIMARY KEY,
	Nombre  varchar(100)
);

CREATE TABLE REC_Recurso (
	ID             serial PRIMARY KEY,
	Nombre         varchar(100),
	IDZona         int REFERENCES PLA_Zona (ID),
	IDTipoRecurso  int NOT NULL            -- -32: antena UDL50
);

CREATE TABLE TRA_GrupoTrabajador (
	ID      serial PRIMARY KEY,
	Nombre  varchar(100)
);

CREATE TABLE TRA_Trabajador (
	IDPersona  serial PRIMARY KEY,
	IDUsuario  int REFERENCES PGT_Usuario (ID)
);

-- Módulo de localización de activos -------------------------------------------------------------------

CREATE TABLE ACT_Categoria (
	ID           serial PRIMARY KEY,
	Nombre       varchar(80) NOT NULL,
	Descripcion  varchar(300)
);

CREATE TABLE ACT_Tipo (
	ID           serial PRIMARY KEY,
	Nombre       varchar(50) NOT NULL,
	Descripcion  varchar(300),
	IDCategoria  int NOT NULL REFERENCES ACT_Categoria (ID),
	EsPadre      boolean NOT NULL DEFAULT false
);

CREATE TABLE ACT_Perfil (
	ID                       serial PRIMARY KEY,
	Nombre                   varchar(50) NOT NULL,
	Descripcion              varchar(300),
	IDCalendario             int REFERENCES PAC_Calendario (ID),
	Minutos                  int NOT NULL DEFAULT 0,
	AlarmaFueraCalendario    boolean NOT NULL DEFAULT false,
	AlarmaAntenaDesconocida  boolean NOT NULL DEFAULT false
);

-- IDCalendario sin clave ajena: las antenas nuevas reciben -2 y la rejilla ofrece 0 (sin calendario).
CREATE TABLE ACT_Perfil_Recurso (
	ID                     serial PRIMARY KEY,
	IDPerfil               int NOT NULL REFERENCES ACT_Perfil (ID) ON DELETE CASCADE,
	IDRecurso              int NOT NULL REFERENCES REC_Recurso (ID),
	NumMinutos             int,
	IDCalendario           int,
	AlarmaFueraCalendario  boolean
);

CREATE TABLE ACT_Perfil_GrupoTrabajadores (
	ID                 serial PRIMARY KEY,
	IDPerfil           int NOT NULL REFERENCES ACT_Perfil (ID) ON DELETE CASCADE,
	IDGrupoTrabajador  int NOT NULL REFERENCES TRA_GrupoTrabajador (ID)
);

CREATE TABLE ACT_Activo (
	ID            serial PRIMARY KEY,
	Descripcion   varchar(300),
	IDTipo        int NOT NULL REFERENCES ACT_Tipo (ID),
	IDPerfil      int NOT NULL REFERENCES ACT_Perfil (ID),
	IDPadre       int REFERENCES ACT_Activo (ID),
	IDTrabajador  int REFERENCES TRA_Trabajador (IDPersona),
	IDUsuario     int REFERENCES PGT_Usuario (ID),
	Fecha         timestamp DEFAULT now()
);

-- Paso de un activo por una antena.
CREATE TABLE ACT_Historico (
	ID               serial PRIMARY KEY,
	IDActivo         int NOT NULL REFERENCES ACT_Activo (ID),
	IDTrabajador     int REFERENCES TRA_Trabajador (IDPersona),
	IDUsuario        int REFERENCES PGT_Usuario (ID),
	IDRecursoAntena  int REFERENCES REC_Recurso (ID),
	Fecha            timestamp NOT NULL DEFAULT now()
);

-- Supervisores del módulo.
CREATE TABLE ACT_Usuario (
	ID         serial PRIMARY KEY,
	IdUsuario  int NOT NULL REFERENCES PGT_Usuario (ID)
);

CREATE TABLE ACT_Almacen (
	ID                       serial PRIMARY KEY,
	Nombre                   varchar(50) NOT NULL,
	TipoDB                   int NOT NULL DEFAULT -1,
	CerrarSesionTrasMinutos  int NOT NULL DEFAULT 0,
	EditarSinTag             boolean NOT NULL DEFAULT false
);

-- Borrar un almacén borra sus enlaces a categorías (FConfiguracion.BorraAlmacen no lo hace).
CREATE TABLE ACT_AlmacenCategoria (
	ID           serial PRIMARY KEY,
	IDAlmacen    int NOT NULL REFERENCES ACT_Almacen (ID) ON DELETE CASCADE,
	IDCategoria  int NOT NULL REFERENCES ACT_Categoria (ID)
);

CREATE TABLE ACT_PantallaTactil (
	ID         serial PRIMARY KEY,
	MAC        varchar(17) NOT NULL,       -- 12 dígitos hexadecimales
	TipoDB     int NOT NULL DEFAULT -1,
	IDAlmacen  int NOT NULL REFERENCES ACT_Almacen (ID)
);

-- Vistas ----------------------------------------------------------------------------------------------

CREATE VIEW VACT_ActivoPadre AS
	SELECT a.ID, a.IDTipo
	FROM ACT_Activo a INNER JOIN ACT_Tipo t ON t.ID = a.IDTipo
	WHERE t.EsPadre;

CREATE VIEW VREC_Recurso_UDL50 AS
	SELECT r.ID
	FROM REC_Recurso r
	WHERE r.IDTipoRecurso = -32;
