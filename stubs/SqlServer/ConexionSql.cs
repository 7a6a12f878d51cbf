// Stand-in (sustituto) de SQL Server: una DbConnection que entrega el trabajo a PostgreSQL por Npgsql.
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
	/// <summary>
	/// Conexión a la base de datos del programa. Recibe una cadena de conexión de Npgsql.
	/// </summary>
	public class ConexionSql : DbConnection
	{
		internal readonly NpgsqlConnection Interna;

		public ConexionSql() : this("") { }

		public ConexionSql(string cadenaConexion)
		{
			Interna = new NpgsqlConnection(cadenaConexion);
			Interna.StateChange += (s, e) => OnStateChange(e);
		}

		public override string ConnectionString
		{
			get { return Interna.ConnectionString; }
			set { Interna.ConnectionString = value; }
		}

		public override string Database { get { return Interna.Database; } }
		public override string DataSource { get { return Interna.DataSource; } }

		/// <summary>
		/// LINQ to SQL elige su dialecto por la versión del servidor: se declara SQL Server 2008
		/// (10.x), cuyo T-SQL traduce ComandoSql.
		/// </summary>
		public override string ServerVersion { get { return "10.00.1600"; } }

		public override ConnectionState State { get { return Interna.State; } }

		public override void Open() { Interna.Open(); }
		public override void Close() { Interna.Close(); }
		public override void ChangeDatabase(string databaseName) { Interna.ChangeDatabase(databaseName); }

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			var tx = isolationLevel == IsolationLevel.Unspecified
				? Interna.BeginTransaction()
				: Interna.BeginTransaction(isolationLevel);
			return new TransaccionSql(this, tx);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new ComandoSql { Connection = this };
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Interna.Dispose();
			base.Dispose(disposing);
		}
	}
}
