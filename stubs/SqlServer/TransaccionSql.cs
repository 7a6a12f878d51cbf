// Stand-in (sustituto) de SQL Server: una DbTransaction sobre la de Npgsql cuya Connection es la ConexionSql
// (LINQ to SQL rechaza una transacción cuya conexión no es la que se le dio).
using System.Data;
using System.Data.Common;
using Npgsql;

namespace SqlServer
{
	public class TransaccionSql : DbTransaction
	{
		private readonly ConexionSql _Conexion;
		internal readonly NpgsqlTransaction Interna;

		internal TransaccionSql(ConexionSql conexion, NpgsqlTransaction interna)
		{
			_Conexion = conexion;
			Interna = interna;
		}

		protected override DbConnection DbConnection { get { return _Conexion; } }
		public override IsolationLevel IsolationLevel { get { return Interna.IsolationLevel; } }
		public override void Commit() { Interna.Commit(); }
		public override void Rollback() { Interna.Rollback(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				Interna.Dispose();
			base.Dispose(disposing);
		}
	}
}
