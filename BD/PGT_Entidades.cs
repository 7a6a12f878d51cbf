using System.Data.Linq.Mapping;

// Entidades de las tablas y vistas del resto del programa que lee el módulo (sólo lectura para él).
namespace BD
{
	[Table(Name = "PGT_Usuario")]
	public partial class PGT_Usuario
	{
		private int _ID;
		private string _Nombre;
		private string _Login;

		/// <summary>-1 es el administrador.</summary>
		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(100)")]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		[Column(Storage = "_Login", DbType = "NVarChar(50)")]
		public string Login { get { return _Login; } set { _Login = value; } }
	}

	[Table(Name = "PAC_Calendario")]
	public partial class PAC_Calendario
	{
		private int _ID;
		private string _Nombre;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(100)")]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
	}

	[Table(Name = "TRA_GrupoTrabajador")]
	public partial class TRA_GrupoTrabajador
	{
		private int _ID;
		private string _Nombre;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(100)")]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
	}

	[Table(Name = "REC_Recurso")]
	public partial class REC_Recurso
	{
		private int _ID;
		private string _Nombre;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(100)")]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }
	}

	/// <summary>Vista: activos cuyo tipo es padre.</summary>
	[Table(Name = "VACT_ActivoPadre")]
	public partial class VACT_ActivoPadre
	{
		private int _ID;
		private int _IDTipo;

		[Column(Storage = "_ID", DbType = "Int NOT NULL")]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IDTipo", DbType = "Int NOT NULL")]
		public int IDTipo { get { return _IDTipo; } set { _IDTipo = value; } }
	}

	/// <summary>Vista: recursos que son antenas UDL50 (tipo de recurso -32).</summary>
	[Table(Name = "VREC_Recurso_UDL50")]
	public partial class VREC_Recurso_UDL50
	{
		private int _ID;

		[Column(Storage = "_ID", DbType = "Int NOT NULL")]
		public int ID { get { return _ID; } set { _ID = value; } }
	}
}
