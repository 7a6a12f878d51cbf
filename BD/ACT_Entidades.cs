using System.Data.Linq;
using System.Data.Linq.Mapping;

// Entidades de las tablas ACT_ del módulo, con el mapeo por atributos que escribe SqlMetal. Sólo las
// columnas y asociaciones que usa el módulo. Las claves ajenas (int) y las referencias se mantienen a
// la par: poner una referencia pone la clave, y una EntitySet pone la referencia de lo que recibe.
namespace BD
{
	[Table(Name = "ACT_Categoria")]
	public partial class ACT_Categoria
	{
		private int _ID;
		private string _Nombre;
		private string _Descripcion;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(80) NOT NULL", CanBeNull = false)]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		[Column(Storage = "_Descripcion", DbType = "NVarChar(300)")]
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
	}

	[Table(Name = "ACT_Tipo")]
	public partial class ACT_Tipo
	{
		private int _ID;
		private string _Nombre;
		private string _Descripcion;
		private int _IDCategoria;
		private bool _EsPadre;
		private EntityRef<ACT_Categoria> _ACT_Categoria;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		[Column(Storage = "_Descripcion", DbType = "NVarChar(300)")]
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		[Column(Storage = "_IDCategoria", DbType = "Int NOT NULL")]
		public int IDCategoria
		{
			get { return _IDCategoria; }
			set
			{
				if (_IDCategoria != value)
				{
					if (_ACT_Categoria.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDCategoria = value;
				}
			}
		}

		[Column(Storage = "_EsPadre", DbType = "Bit NOT NULL")]
		public bool EsPadre { get { return _EsPadre; } set { _EsPadre = value; } }

		[Association(Name = "ACT_Categoria_ACT_Tipo", Storage = "_ACT_Categoria", ThisKey = "IDCategoria", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Categoria ACT_Categoria
		{
			get { return _ACT_Categoria.Entity; }
			set
			{
				if (_ACT_Categoria.Entity != value || !_ACT_Categoria.HasLoadedOrAssignedValue)
				{
					_ACT_Categoria.Entity = value;
					_IDCategoria = value == null ? default(int) : value.ID;
				}
			}
		}
	}

	[Table(Name = "ACT_Activo")]
	public partial class ACT_Activo
	{
		private int _ID;
		private string _Descripcion;
		private int _IDTipo;
		private int _IDPerfil;
		private int? _IDPadre;
		private EntityRef<ACT_Tipo> _ACT_Tipo;
		private EntityRef<ACT_Perfil> _ACT_Perfil;
		private EntityRef<ACT_Activo> _IDPadreACT_Activo;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Descripcion", DbType = "NVarChar(300)")]
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		[Column(Storage = "_IDTipo", DbType = "Int NOT NULL")]
		public int IDTipo
		{
			get { return _IDTipo; }
			set
			{
				if (_IDTipo != value)
				{
					if (_ACT_Tipo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDTipo = value;
				}
			}
		}

		[Column(Storage = "_IDPerfil", DbType = "Int NOT NULL")]
		public int IDPerfil
		{
			get { return _IDPerfil; }
			set
			{
				if (_IDPerfil != value)
				{
					if (_ACT_Perfil.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDPerfil = value;
				}
			}
		}

		[Column(Storage = "_IDPadre", DbType = "Int")]
		public int? IDPadre
		{
			get { return _IDPadre; }
			set
			{
				if (_IDPadre != value)
				{
					if (_IDPadreACT_Activo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDPadre = value;
				}
			}
		}

		[Association(Name = "ACT_Tipo_ACT_Activo", Storage = "_ACT_Tipo", ThisKey = "IDTipo", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Tipo ACT_Tipo
		{
			get { return _ACT_Tipo.Entity; }
			set
			{
				if (_ACT_Tipo.Entity != value || !_ACT_Tipo.HasLoadedOrAssignedValue)
				{
					_ACT_Tipo.Entity = value;
					_IDTipo = value == null ? default(int) : value.ID;
				}
			}
		}

		[Association(Name = "ACT_Perfil_ACT_Activo", Storage = "_ACT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Perfil ACT_Perfil
		{
			get { return _ACT_Perfil.Entity; }
			set
			{
				if (_ACT_Perfil.Entity != value || !_ACT_Perfil.HasLoadedOrAssignedValue)
				{
					_ACT_Perfil.Entity = value;
					_IDPerfil = value == null ? default(int) : value.ID;
				}
			}
		}

		/// <summary>El activo padre (columna IDPadre).</summary>
		[Association(Name = "ACT_Activo_ACT_Activo", Storage = "_IDPadreACT_Activo", ThisKey = "IDPadre", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Activo IDPadreACT_Activo
		{
			get { return _IDPadreACT_Activo.Entity; }
			set
			{
				if (_IDPadreACT_Activo.Entity != value || !_IDPadreACT_Activo.HasLoadedOrAssignedValue)
				{
					_IDPadreACT_Activo.Entity = value;
					_IDPadre = value == null ? default(int?) : value.ID;
				}
			}
		}
	}

	[Table(Name = "ACT_Historico")]
	public partial class ACT_Historico
	{
		private int _ID;
		private int _IDActivo;
		private EntityRef<ACT_Activo> _ACT_Activo;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IDActivo", DbType = "Int NOT NULL")]
		public int IDActivo
		{
			get { return _IDActivo; }
			set
			{
				if (_IDActivo != value)
				{
					if (_ACT_Activo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDActivo = value;
				}
			}
		}

		/// <summary>Hace que SubmitChanges borre el histórico antes que su activo.</summary>
		[Association(Name = "ACT_Activo_ACT_Historico", Storage = "_ACT_Activo", ThisKey = "IDActivo", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Activo ACT_Activo
		{
			get { return _ACT_Activo.Entity; }
			set
			{
				if (_ACT_Activo.Entity != value || !_ACT_Activo.HasLoadedOrAssignedValue)
				{
					_ACT_Activo.Entity = value;
					_IDActivo = value == null ? default(int) : value.ID;
				}
			}
		}
	}

	[Table(Name = "ACT_Almacen")]
	public partial class ACT_Almacen
	{
		private int _ID;
		private string _Nombre;
		private int _TipoDB;
		private int _CerrarSesionTrasMinutos;
		private bool _EditarSinTag;
		private EntitySet<ACT_AlmacenCategoria> _ACT_AlmacenCategorias;

		public ACT_Almacen()
		{
			_ACT_AlmacenCategorias = new EntitySet<ACT_AlmacenCategoria>(e => e.ACT_Almacen = this, e => e.ACT_Almacen = null);
		}

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		[Column(Storage = "_TipoDB", DbType = "Int NOT NULL")]
		public int TipoDB { get { return _TipoDB; } set { _TipoDB = value; } }

		[Column(Storage = "_CerrarSesionTrasMinutos", DbType = "Int NOT NULL")]
		public int CerrarSesionTrasMinutos { get { return _CerrarSesionTrasMinutos; } set { _CerrarSesionTrasMinutos = value; } }

		[Column(Storage = "_EditarSinTag", DbType = "Bit NOT NULL")]
		public bool EditarSinTag { get { return _EditarSinTag; } set { _EditarSinTag = value; } }

		[Association(Name = "ACT_Almacen_ACT_AlmacenCategoria", Storage = "_ACT_AlmacenCategorias", ThisKey = "ID", OtherKey = "IDAlmacen")]
		public EntitySet<ACT_AlmacenCategoria> ACT_AlmacenCategorias
		{
			get { return _ACT_AlmacenCategorias; }
			set { _ACT_AlmacenCategorias.Assign(value); }
		}
	}

	[Table(Name = "ACT_AlmacenCategoria")]
	public partial class ACT_AlmacenCategoria
	{
		private int _ID;
		private int _IDAlmacen;
		private int _IDCategoria;
		private EntityRef<ACT_Almacen> _ACT_Almacen;
		private EntityRef<ACT_Categoria> _ACT_Categoria;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IDAlmacen", DbType = "Int NOT NULL")]
		public int IDAlmacen
		{
			get { return _IDAlmacen; }
			set
			{
				if (_IDAlmacen != value)
				{
					if (_ACT_Almacen.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDAlmacen = value;
				}
			}
		}

		[Column(Storage = "_IDCategoria", DbType = "Int NOT NULL")]
		public int IDCategoria
		{
			get { return _IDCategoria; }
			set
			{
				if (_IDCategoria != value)
				{
					if (_ACT_Categoria.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDCategoria = value;
				}
			}
		}

		/// <summary>Quitado de la colección de su almacén (Remove, Clear), se borra al guardar (DeleteOnNull).</summary>
		[Association(Name = "ACT_Almacen_ACT_AlmacenCategoria", Storage = "_ACT_Almacen", ThisKey = "IDAlmacen", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public ACT_Almacen ACT_Almacen
		{
			get { return _ACT_Almacen.Entity; }
			set
			{
				ACT_Almacen anterior = _ACT_Almacen.Entity;
				if (anterior != value || !_ACT_Almacen.HasLoadedOrAssignedValue)
				{
					if (anterior != null)
					{
						_ACT_Almacen.Entity = null;
						anterior.ACT_AlmacenCategorias.Remove(this);
					}
					_ACT_Almacen.Entity = value;
					if (value != null)
					{
						value.ACT_AlmacenCategorias.Add(this);
						_IDAlmacen = value.ID;
					}
					else
						_IDAlmacen = default(int);
				}
			}
		}

		[Association(Name = "ACT_Categoria_ACT_AlmacenCategoria", Storage = "_ACT_Categoria", ThisKey = "IDCategoria", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Categoria ACT_Categoria
		{
			get { return _ACT_Categoria.Entity; }
			set
			{
				if (_ACT_Categoria.Entity != value || !_ACT_Categoria.HasLoadedOrAssignedValue)
				{
					_ACT_Categoria.Entity = value;
					_IDCategoria = value == null ? default(int) : value.ID;
				}
			}
		}
	}

	[Table(Name = "ACT_PantallaTactil")]
	public partial class ACT_PantallaTactil
	{
		private int _ID;
		private string _MAC;
		private int _TipoDB;
		private int _IDAlmacen;
		private EntityRef<ACT_Almacen> _ACT_Almacen;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_MAC", DbType = "NVarChar(17) NOT NULL", CanBeNull = false)]
		public string MAC { get { return _MAC; } set { _MAC = value; } }

		[Column(Storage = "_TipoDB", DbType = "Int NOT NULL")]
		public int TipoDB { get { return _TipoDB; } set { _TipoDB = value; } }

		[Column(Storage = "_IDAlmacen", DbType = "Int NOT NULL")]
		public int IDAlmacen
		{
			get { return _IDAlmacen; }
			set
			{
				if (_IDAlmacen != value)
				{
					if (_ACT_Almacen.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDAlmacen = value;
				}
			}
		}

		[Association(Name = "ACT_Almacen_ACT_PantallaTactil", Storage = "_ACT_Almacen", ThisKey = "IDAlmacen", OtherKey = "ID", IsForeignKey = true)]
		public ACT_Almacen ACT_Almacen
		{
			get { return _ACT_Almacen.Entity; }
			set
			{
				if (_ACT_Almacen.Entity != value || !_ACT_Almacen.HasLoadedOrAssignedValue)
				{
					_ACT_Almacen.Entity = value;
					_IDAlmacen = value == null ? default(int) : value.ID;
				}
			}
		}
	}

	[Table(Name = "ACT_Perfil")]
	public partial class ACT_Perfil
	{
		private int _ID;
		private string _Nombre;
		private string _Descripcion;
		private int? _IDCalendario;
		private int _Minutos;
		private bool _AlarmaFueraCalendario;
		private bool _AlarmaAntenaDesconocida;
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		private EntitySet<ACT_Perfil_Recurso> _ACT_Perfil_Recursos;
		private EntitySet<ACT_Perfil_GrupoTrabajadore> _ACT_Perfil_GrupoTrabajadores;

		public ACT_Perfil()
		{
			_ACT_Perfil_Recursos = new EntitySet<ACT_Perfil_Recurso>(e => e.ACT_Perfil = this, e => e.ACT_Perfil = null);
			_ACT_Perfil_GrupoTrabajadores = new EntitySet<ACT_Perfil_GrupoTrabajadore>(e => e.ACT_Perfil = this, e => e.ACT_Perfil = null);
		}

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		[Column(Storage = "_Descripcion", DbType = "NVarChar(300)")]
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		[Column(Storage = "_IDCalendario", DbType = "Int")]
		public int? IDCalendario
		{
			get { return _IDCalendario; }
			set
			{
				if (_IDCalendario != value)
				{
					if (_PAC_Calendario.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDCalendario = value;
				}
			}
		}

		[Column(Storage = "_Minutos", DbType = "Int NOT NULL")]
		public int Minutos { get { return _Minutos; } set { _Minutos = value; } }

		[Column(Storage = "_AlarmaFueraCalendario", DbType = "Bit NOT NULL")]
		public bool AlarmaFueraCalendario { get { return _AlarmaFueraCalendario; } set { _AlarmaFueraCalendario = value; } }

		[Column(Storage = "_AlarmaAntenaDesconocida", DbType = "Bit NOT NULL")]
		public bool AlarmaAntenaDesconocida { get { return _AlarmaAntenaDesconocida; } set { _AlarmaAntenaDesconocida = value; } }

		[Association(Name = "PAC_Calendario_ACT_Perfil", Storage = "_PAC_Calendario", ThisKey = "IDCalendario", OtherKey = "ID", IsForeignKey = true)]
		public PAC_Calendario PAC_Calendario
		{
			get { return _PAC_Calendario.Entity; }
			set
			{
				if (_PAC_Calendario.Entity != value || !_PAC_Calendario.HasLoadedOrAssignedValue)
				{
					_PAC_Calendario.Entity = value;
					_IDCalendario = value == null ? default(int?) : value.ID;
				}
			}
		}

		[Association(Name = "ACT_Perfil_ACT_Perfil_Recurso", Storage = "_ACT_Perfil_Recursos", ThisKey = "ID", OtherKey = "IDPerfil")]
		public EntitySet<ACT_Perfil_Recurso> ACT_Perfil_Recursos
		{
			get { return _ACT_Perfil_Recursos; }
			set { _ACT_Perfil_Recursos.Assign(value); }
		}

		[Association(Name = "ACT_Perfil_ACT_Perfil_GrupoTrabajadore", Storage = "_ACT_Perfil_GrupoTrabajadores", ThisKey = "ID", OtherKey = "IDPerfil")]
		public EntitySet<ACT_Perfil_GrupoTrabajadore> ACT_Perfil_GrupoTrabajadores
		{
			get { return _ACT_Perfil_GrupoTrabajadores; }
			set { _ACT_Perfil_GrupoTrabajadores.Assign(value); }
		}
	}

	/// <summary>
	/// Antena (recurso) de un perfil. IDCalendario no es clave ajena: las antenas nuevas reciben -2 y la
	/// rejilla ofrece 0 para "sin calendario".
	/// </summary>
	[Table(Name = "ACT_Perfil_Recurso")]
	public partial class ACT_Perfil_Recurso
	{
		private int _ID;
		private int _IDPerfil;
		private int _IDRecurso;
		private int? _NumMinutos;
		private int? _IDCalendario;
		private bool? _AlarmaFueraCalendario;
		private EntityRef<ACT_Perfil> _ACT_Perfil;
		private EntityRef<REC_Recurso> _REC_Recurso;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IDPerfil", DbType = "Int NOT NULL")]
		public int IDPerfil
		{
			get { return _IDPerfil; }
			set
			{
				if (_IDPerfil != value)
				{
					if (_ACT_Perfil.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDPerfil = value;
				}
			}
		}

		[Column(Storage = "_IDRecurso", DbType = "Int NOT NULL")]
		public int IDRecurso
		{
			get { return _IDRecurso; }
			set
			{
				if (_IDRecurso != value)
				{
					if (_REC_Recurso.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDRecurso = value;
				}
			}
		}

		[Column(Storage = "_NumMinutos", DbType = "Int")]
		public int? NumMinutos { get { return _NumMinutos; } set { _NumMinutos = value; } }

		[Column(Storage = "_IDCalendario", DbType = "Int")]
		public int? IDCalendario { get { return _IDCalendario; } set { _IDCalendario = value; } }

		[Column(Storage = "_AlarmaFueraCalendario", DbType = "Bit")]
		public bool? AlarmaFueraCalendario { get { return _AlarmaFueraCalendario; } set { _AlarmaFueraCalendario = value; } }

		/// <summary>Quitada de la colección de su perfil, se borra al guardar (DeleteOnNull).</summary>
		[Association(Name = "ACT_Perfil_ACT_Perfil_Recurso", Storage = "_ACT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public ACT_Perfil ACT_Perfil
		{
			get { return _ACT_Perfil.Entity; }
			set
			{
				ACT_Perfil anterior = _ACT_Perfil.Entity;
				if (anterior != value || !_ACT_Perfil.HasLoadedOrAssignedValue)
				{
					if (anterior != null)
					{
						_ACT_Perfil.Entity = null;
						anterior.ACT_Perfil_Recursos.Remove(this);
					}
					_ACT_Perfil.Entity = value;
					if (value != null)
					{
						value.ACT_Perfil_Recursos.Add(this);
						_IDPerfil = value.ID;
					}
					else
						_IDPerfil = default(int);
				}
			}
		}

		[Association(Name = "REC_Recurso_ACT_Perfil_Recurso", Storage = "_REC_Recurso", ThisKey = "IDRecurso", OtherKey = "ID", IsForeignKey = true)]
		public REC_Recurso REC_Recurso
		{
			get { return _REC_Recurso.Entity; }
			set
			{
				if (_REC_Recurso.Entity != value || !_REC_Recurso.HasLoadedOrAssignedValue)
				{
					_REC_Recurso.Entity = value;
					_IDRecurso = value == null ? default(int) : value.ID;
				}
			}
		}
	}

	/// <summary>Grupo de trabajadores que puede acompañar en un perfil (tabla ACT_Perfil_GrupoTrabajadores).</summary>
	[Table(Name = "ACT_Perfil_GrupoTrabajadores")]
	public partial class ACT_Perfil_GrupoTrabajadore
	{
		private int _ID;
		private int _IDPerfil;
		private int _IDGrupoTrabajador;
		private EntityRef<ACT_Perfil> _ACT_Perfil;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IDPerfil", DbType = "Int NOT NULL")]
		public int IDPerfil
		{
			get { return _IDPerfil; }
			set
			{
				if (_IDPerfil != value)
				{
					if (_ACT_Perfil.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IDPerfil = value;
				}
			}
		}

		[Column(Storage = "_IDGrupoTrabajador", DbType = "Int NOT NULL")]
		public int IDGrupoTrabajador { get { return _IDGrupoTrabajador; } set { _IDGrupoTrabajador = value; } }

		/// <summary>Quitado de la colección de su perfil, se borra al guardar (DeleteOnNull).</summary>
		[Association(Name = "ACT_Perfil_ACT_Perfil_GrupoTrabajadore", Storage = "_ACT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public ACT_Perfil ACT_Perfil
		{
			get { return _ACT_Perfil.Entity; }
			set
			{
				ACT_Perfil anterior = _ACT_Perfil.Entity;
				if (anterior != value || !_ACT_Perfil.HasLoadedOrAssignedValue)
				{
					if (anterior != null)
					{
						_ACT_Perfil.Entity = null;
						anterior.ACT_Perfil_GrupoTrabajadores.Remove(this);
					}
					_ACT_Perfil.Entity = value;
					if (value != null)
					{
						value.ACT_Perfil_GrupoTrabajadores.Add(this);
						_IDPerfil = value.ID;
					}
					else
						_IDPerfil = default(int);
				}
			}
		}
	}

	/// <summary>Usuario del programa que es supervisor del módulo.</summary>
	[Table(Name = "ACT_Usuario")]
	public partial class ACT_Usuario
	{
		private int _ID;
		private int _IdUsuario;
		private EntityRef<PGT_Usuario> _PGT_Usuario;

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int ID { get { return _ID; } set { _ID = value; } }

		[Column(Storage = "_IdUsuario", DbType = "Int NOT NULL")]
		public int IdUsuario
		{
			get { return _IdUsuario; }
			set
			{
				if (_IdUsuario != value)
				{
					if (_PGT_Usuario.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					_IdUsuario = value;
				}
			}
		}

		[Association(Name = "PGT_Usuario_ACT_Usuario", Storage = "_PGT_Usuario", ThisKey = "IdUsuario", OtherKey = "ID", IsForeignKey = true)]
		public PGT_Usuario PGT_Usuario
		{
			get { return _PGT_Usuario.Entity; }
			set
			{
				if (_PGT_Usuario.Entity != value || !_PGT_Usuario.HasLoadedOrAssignedValue)
				{
					_PGT_Usuario.Entity = value;
					_IdUsuario = value == null ? default(int) : value.ID;
				}
			}
		}
	}
}
