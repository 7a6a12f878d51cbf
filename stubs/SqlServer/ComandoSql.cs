// Stand-in (sustituto) de SQL Server: un DbCommand que entrega el trabajo a Npgsql y traduce al ejecutar
// el T-SQL que escribe LINQ to SQL ([Nombre], SELECT TOP (n), SCOPE_IDENTITY()).
using System.Data;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServer
{
	public class ComandoSql : DbCommand
	{
		private readonly NpgsqlCommand _Interno = new NpgsqlCommand();
		private ConexionSql _Conexion;
		private TransaccionSql _Transaccion;

		public ComandoSql() { }

		public ComandoSql(string sql, ConexionSql conexion)
		{
			CommandText = sql;
			Connection = conexion;
		}

		/// <summary>El texto tal como se dio; se traduce al ejecutar.</summary>
		public override string CommandText { get; set; }

		public override int CommandTimeout
		{
			get { return _Interno.CommandTimeout; }
			set { _Interno.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return _Interno.CommandType; }
			set { _Interno.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource
		{
			get { return _Interno.UpdatedRowSource; }
			set { _Interno.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return _Conexion; }
			set
			{
				_Conexion = (ConexionSql)value;
				_Interno.Connection = _Conexion == null ? null : _Conexion.Interna;
			}
		}

		protected override DbTransaction DbTransaction
		{
			get { return _Transaccion; }
			set
			{
				_Transaccion = (TransaccionSql)value;
				_Interno.Transaction = _Transaccion == null ? null : _Transaccion.Interna;
			}
		}

		protected override DbParameterCollection DbParameterCollection { get { return _Interno.Parameters; } }

		protected override DbParameter CreateDbParameter() { return _Interno.CreateParameter(); }

		public override void Cancel() { _Interno.Cancel(); }
		public override void Prepare() { }

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			Traducir();
			return _Interno.ExecuteReader(behavior);
		}

		public override int ExecuteNonQuery()
		{
			Traducir();
			return _Interno.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			Traducir();
			return _Interno.ExecuteScalar();
		}

		private void Traducir()
		{
			_Interno.CommandText = CommandType == CommandType.Text ? TraducirTSql(CommandText) : CommandText;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				_Interno.Dispose();
			base.Dispose(disposing);
		}

		#region Traducción de T-SQL a PostgreSQL

		private static readonly Regex _Identidad = new Regex(
			@"\s*SELECT\s+CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)\s+AS\s+\[value\]\s*$",
			RegexOptions.IgnoreCase);

		private static readonly Regex _Top = new Regex(
			@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(\s*(\d+|@\w+)\s*\)\s*", RegexOptions.IgnoreCase);

		/// <summary>
		/// Traduce el T-SQL que escribe LINQ to SQL: [Nombre] pasa a "nombre" (SQL Server no
		/// distingue mayúsculas y PostgreSQL pasa a minúsculas los nombres sin comillas), un
		/// SELECT TOP (n) inicial pasa a un LIMIT n final, y la cola SELECT CONVERT(Int,
		/// SCOPE_IDENTITY()) de un INSERT pasa a lastval(). Los literales '...' no se tocan.
		/// </summary>
		public static string TraducirTSql(string sql)
		{
			if (string.IsNullOrEmpty(sql))
				return sql;

			sql = _Identidad.Replace(sql, ";\r\nSELECT CAST(lastval() AS int) AS [value]");

			Match top = _Top.Match(sql);
			if (top.Success)
				sql = top.Groups[1].Value + sql.Substring(top.Length).TrimEnd() + "\r\nLIMIT " + top.Groups[2].Value;

			var sb = new StringBuilder(sql.Length);
			for (int i = 0; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'' || c == '"')
				{
					// Literal o identificador ya entre comillas: se copia hasta su cierre.
					int fin = sql.IndexOf(c, i + 1);
					if (fin < 0) fin = sql.Length - 1;
					sb.Append(sql, i, fin - i + 1);
					i = fin;
				}
				else if (c == '[')
				{
					int fin = sql.IndexOf(']', i + 1);
					if (fin < 0) { sb.Append(c); continue; }
					sb.Append('"').Append(sql.Substring(i + 1, fin - i - 1).ToLowerInvariant()).Append('"');
					i = fin;
				}
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		#endregion
	}
}
