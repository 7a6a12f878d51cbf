using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	/// <summary>
	/// Modelo LINQ to SQL de la base de datos del programa: las tablas y vistas que usa el módulo
	/// de localización de activos.
	/// </summary>
	public partial class BDDataContext : DataContext
	{
		private static readonly MappingSource _Mapeo = new AttributeMappingSource();

		/// <summary>
		/// Abre la base de datos con la cadena de conexión llamada BD del .config del programa.
		/// </summary>
		public BDDataContext()
			: base(new SqlServer.ConexionSql(ConfigurationManager.ConnectionStrings["BD"].ConnectionString), _Mapeo)
		{
		}

		public BDDataContext(IDbConnection conexion) : base(conexion, _Mapeo)
		{
		}

		public Table<ACT_Activo> ACT_Activos { get { return GetTable<ACT_Activo>(); } }
		public Table<ACT_AlmacenCategoria> ACT_AlmacenCategorias { get { return GetTable<ACT_AlmacenCategoria>(); } }
		public Table<ACT_Almacen> ACT_Almacens { get { return GetTable<ACT_Almacen>(); } }
		public Table<ACT_Categoria> ACT_Categorias { get { return GetTable<ACT_Categoria>(); } }
		public Table<ACT_Historico> ACT_Historicos { get { return GetTable<ACT_Historico>(); } }
		public Table<ACT_PantallaTactil> ACT_PantallaTactils { get { return GetTable<ACT_PantallaTactil>(); } }
		public Table<ACT_Perfil_Recurso> ACT_Perfil_Recursos { get { return GetTable<ACT_Perfil_Recurso>(); } }
		public Table<ACT_Perfil_GrupoTrabajadore> ACT_Perfil_GrupoTrabajadores { get { return GetTable<ACT_Perfil_GrupoTrabajadore>(); } }
		public Table<ACT_Perfil> ACT_Perfils { get { return GetTable<ACT_Perfil>(); } }
		public Table<ACT_Tipo> ACT_Tipos { get { return GetTable<ACT_Tipo>(); } }
		public Table<ACT_Usuario> ACT_Usuarios { get { return GetTable<ACT_Usuario>(); } }
		public Table<PAC_Calendario> PAC_Calendarios { get { return GetTable<PAC_Calendario>(); } }
		public Table<PGT_Usuario> PGT_Usuarios { get { return GetTable<PGT_Usuario>(); } }
		public Table<REC_Recurso> REC_Recursos { get { return GetTable<REC_Recurso>(); } }
		public Table<TRA_GrupoTrabajador> TRA_GrupoTrabajadors { get { return GetTable<TRA_GrupoTrabajador>(); } }
		public Table<VACT_ActivoPadre> VACT_ActivoPadres { get { return GetTable<VACT_ActivoPadre>(); } }
		public Table<VREC_Recurso_UDL50> VREC_Recurso_UDL50s { get { return GetTable<VREC_Recurso_UDL50>(); } }
	}
}
