-- Stand-in (sustituto) de SQL Server: lo que PostgreSQL necesita para el T-SQL del módulo.

-- El + de cadenas de T-SQL (el SQL de FLog y el que escribe LINQ to SQL al concatenar).
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- bit = entero de T-SQL: LINQ to SQL compara los bool con 1 (p. ej. "NOT ([EditarSinTag] = 1)" en la
-- comprobación de concurrencia de un UPDATE o DELETE).
CREATE FUNCTION bit_igual_entero(boolean, integer) RETURNS boolean
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION bit_distinto_entero(boolean, integer) RETURNS boolean
	LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OPERATOR = (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bit_igual_entero, NEGATOR = <>);
CREATE OPERATOR <> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = bit_distinto_entero, NEGATOR = =);
