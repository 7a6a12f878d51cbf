// Stand-in (sustituto) del buscador de PGNucleo: configuración de una búsqueda y su ejecución sobre SQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;

namespace PGNucleo.Clases.Areas.PGBuscador
{
    public class PGConfigBuscador
    {
        public List<PGCampoBusqueda> CamposBusqueda { get; } = new List<PGCampoBusqueda>();
        public List<PGCampoResultado> CamposResultado { get; } = new List<PGCampoResultado>();
        public string CampoID { get; set; }
        public string CampoOrden { get; set; }
        // Con false la búsqueda no aplica los campos de búsqueda (devuelve todas las filas).
        public bool BusquedaPorCamposActiva { get; set; } = true;
    }

    public class PGConfigBuscadorSQL : PGConfigBuscador
    {
        public PGConfigBuscadorSQL() { }
        public PGConfigBuscadorSQL(string sql) { VistaSQL = sql; }

        // La consulta, que se ejecuta tal cual como tabla derivada.
        public string VistaSQL { get; set; }
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public bool OrdenarAscendente { get; set; } = true;
        public List<PGModoVisualizacionBuscador> ModosVisualizacion { get; } = new List<PGModoVisualizacionBuscador>();
        // Parámetros con nombre (p. ej. "@tipo") que usa VistaSQL; los campos de búsqueda usan @p0, @p1...
        public Dictionary<string, object> Parametros { get; } = new Dictionary<string, object>();

        // SELECT * FROM (VistaSQL) AS b WHERE <campos con valor> ORDER BY CampoOrden. PostgreSQL pasa a
        // minúsculas los alias sin comillas de VistaSQL, así que aquí los nombres van también sin comillas.
        public DataTable Buscar()
        {
            using (BD.BDDataContext dc = new BD.BDDataContext())
            {
                DbConnection con = dc.Connection;
                DbCommand cmd = con.CreateCommand();
                Func<string, object, string> anadir = (nombre, valor) =>
                {
                    DbParameter p = cmd.CreateParameter();
                    p.ParameterName = nombre;
                    p.Value = valor ?? DBNull.Value;
                    cmd.Parameters.Add(p);
                    return nombre;
                };
                Func<object, string> parametro = valor => anadir("@p" + cmd.Parameters.Count, valor);
                foreach (KeyValuePair<string, object> par in Parametros)
                    anadir(par.Key, par.Value);
                List<string> condiciones = BusquedaPorCamposActiva
                    ? CamposBusqueda.SelectMany(c => c.Condiciones(Nombre(c.Campo), parametro)).ToList()
                    : new List<string>();
                string sql = "SELECT * FROM (" + VistaSQL + ") AS b";
                if (condiciones.Count > 0) sql += " WHERE " + string.Join(" AND ", condiciones);
                // Como SQL Server: los NULL van primero en orden ascendente y al final en descendente.
                if (!string.IsNullOrEmpty(CampoOrden))
                    sql += " ORDER BY " + Nombre(CampoOrden) + (OrdenarAscendente ? " ASC NULLS FIRST" : " DESC NULLS LAST");
                cmd.CommandText = sql;

                bool abrir = con.State != ConnectionState.Open;
                if (abrir) con.Open();
                try
                {
                    DataTable tabla = new DataTable("Resultados");
                    using (DbDataReader lector = cmd.ExecuteReader())
                    {
                        for (int i = 0; i < lector.FieldCount; i++)
                            tabla.Columns.Add(lector.GetName(i), lector.GetFieldType(i));
                        object[] valores = new object[lector.FieldCount];
                        while (lector.Read())
                        {
                            lector.GetValues(valores);
                            tabla.Rows.Add(valores);
                        }
                    }
                    // Las columnas recuperan el nombre con que las nombra la configuración ("ID", no "id").
                    IEnumerable<string> nombres = CamposResultado.Select(c => c.Campo).Concat(CamposBusqueda.Select(c => c.Campo))
                        .Concat(new[] { CampoID, CampoOrden });
                    foreach (string n in nombres.Where(n => n != null))
                        if (tabla.Columns[n] != null) tabla.Columns[n].ColumnName = n;
                    tabla.AcceptChanges();
                    return tabla;
                }
                finally { if (abrir) con.Close(); }
            }
        }

        // Los nombres de columna se escriben en el SQL: solo se admiten identificadores simples.
        private static string Nombre(string campo)
        {
            if (campo == null || !Regex.IsMatch(campo, @"^[A-Za-z_][A-Za-z0-9_]*$"))
                throw new ArgumentException("Nombre de campo no válido: " + campo);
            return campo;
        }
    }
}
