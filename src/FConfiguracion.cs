/*
 * Lets a user maintain six kinds of records through one shared BDDataContext: asset categories
 * (groups), asset types, assets, supervisors, warehouses and touch screens. Cargar creates the
 * context, CargaReglas loads each kind into an in-memory list, and CargaCombos fills the two
 * category combos and rebuilds every grid from those lists through InsertarReglas and
 * InsertarFila. The edit, new and delete handlers read the entity stored in each grid row's Tag,
 * change the lists and queue inserts or deletes on _DC. Nothing is written until Guardar calls
 * SubmitChanges, so Cargar must run before any other method that touches _DC or the lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using PGNucleo;
using BD;
using PAComun;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo.Clases.Areas.PGBuscador;

namespace Modulo_LocalizacionActivos
{
	/// <summary>
	/// Ventana para la administración de las opciones de la aplicación.
	/// </summary>
	public partial class FConfiguracion : PGVentanaConfiguracion, PGIFormularioConfiguracion
	{
		/// <summary>
		/// Objeto con el que realiza los cambios en la BD.
		/// </summary>
		private BDDataContext _DC;
		/// <summary>
		/// In-memory caches filled by CargaReglas. The grids are rebuilt from these lists, not
		/// re-queried, so queued inserts and deletions show up before they are saved.
		/// </summary>
		private List<ACT_Categoria> listCategoria;
		private List<ACT_Tipo> listTipo;
		private List<ACT_Activo> listActivo;
		private List<PGT_Usuario> listSupervisor;
		private List<ACT_Almacen> listAlmacen;
		private List<ACT_PantallaTactil> listPT;

		/// <summary>
		/// Constructor de la clase.
		/// </summary>
		public FConfiguracion()
		{
			// When the base flag is false no designer control is created, and every method that
			// touches a grid or combo needs those controls.
			if (!InicializarComponentes)
				return;

			InitializeComponent();
		}

		void PGIFormularioConfiguracion.CargarTrasDescartarCambiosOActualizar()
		{
			//No necesitamos hacer nada.
		}

		#region Inicializar formulario

		/// <summary>
		/// Carga los datos en la ventana que se mostrarán en el momento en que se abre.
		/// </summary>
		public void Cargar()
		{
			// Each edit form gets this same context through its DC property, so changes made in
			// the dialogs join the same pending change set that Guardar submits.
			_DC = new BDDataContext();

			// CargaReglas must fill the lists first, because CargaCombos ends by calling
			// InsertarReglas, which reads them.
			CargaReglas();
			CargaCombos();
		}



		#endregion

		#region Métodos de la interfaz PGIFormularioConfiguracion

		/// <summary>
		/// Comprueba si se han modificado datos.
		/// </summary>
		/// <returns>TRUE si se han modificado datos o false en caso contrario.</returns>
		public bool HayDatosModificados()
		{
			// Only the state of _ControlTipos is checked here. Changes queued on _DC by the grid
			// handlers are not part of this result.
			return _ControlTipos.HayDatosModificados();
		}

		/// <summary>
		/// Guarda los datos en la ventana.
		/// </summary>
		public void Guardar()
		{
			_ControlTipos.GuardarDatosEnBD();
			// Every insert and delete queued by the handlers since Cargar is committed in this
			// single call, after the _ControlTipos data is saved.
			_DC.SubmitChanges();
		}

		/// <summary>
		/// Escribe los datos en los controles de la ventana.
		/// </summary>
		public void EscribirDatosEnControles()
		{
			_ControlTipos.LeerDatosDeBD();
			_ControlTipos.EscribirDatosEnControles();
			// Grids are refilled from the cached lists, not from the database, so entries that are
			// added but not yet saved stay visible.
			InsertarReglas();
			ClearSelections();
		}

		/// <summary>
		/// Only the categories, types and assets grids lose their selection. The other three grids
		/// keep theirs.
		/// </summary>
		private void ClearSelections()
		{
			_DGVTiposActivos.ClearSelection();
			_DGVActivos.ClearSelection();
			_DGVGrupos.ClearSelection();
		}

		/// <summary>
		/// Lee los datos de los controles de la ventana.
		/// </summary>
		public void LeerDatosDeControles()
		{
			_ControlTipos.LeerDatosDeControles();
		}

		/// <summary>
		/// Comprueba que todos los datos de los campos son correctos.
		/// </summary>
		/// <returns>TRUE si todos los datos son válidos o false en caso contrario.</returns>
		public bool ValidarControles()
		{
			return true;
		}

		/// <summary>
		/// Realiza una validación del formulario.
		/// </summary>
		public void Validar()
		{
			
		}

		#endregion

		private void CargaReglas()
		{
			// Categories are sorted by name, types by category name and then type name, and assets
			// by category name and then type name. Warehouses and screens keep the order of the
			// query.
			listCategoria = _DC.ACT_Categorias.OrderBy(x => x.Nombre).ToList();
			listTipo = _DC.ACT_Tipos.OrderBy(x => x.ACT_Categoria.Nombre).ThenBy(x => x.Nombre).ToList();
			listActivo = _DC.ACT_Activos.OrderBy(x => x.ACT_Tipo.ACT_Categoria.Nombre).ThenBy(x => x.ACT_Tipo.Nombre).ToList();
			listSupervisor = CargaSupervisores();
			listAlmacen = _DC.ACT_Almacens.ToList();
			listPT = _DC.ACT_PantallaTactils.ToList();
		}


		/// <summary>
		/// Clears all six grids and refills them. Only the types and assets grids follow the
		/// category chosen in cbTipoActivo. For example, with category ID 3 selected, only types
		/// whose IDCategoria is 3 and assets whose type has IDCategoria 3 are shown.
		/// </summary>
		private void InsertarReglas()
		{
			_DGVGrupos.Rows.Clear();
			_DGVTiposActivos.Rows.Clear();
			_DGVActivos.Rows.Clear();
			_GridSupervisores.Rows.Clear();
			_DGVAlmacenes.Rows.Clear();
			_DGVPT.Rows.Clear();

			var combo = (cbTipoActivo.SelectedItem as ComboboxItem);
			List<ACT_Tipo> listT = listTipo;
			List<ACT_Activo> listA = listActivo;

			if (combo != null && combo.Value != null)
			{
				var cat = (ACT_Categoria)combo.Value;
				listT = listTipo.Where(x => x.IDCategoria == cat.ID).ToList();
				listA = listActivo.Where(x => x.ACT_Tipo.IDCategoria == cat.ID).ToList();
			}

			// addLista is false because these objects are already in the lists; passing true would
			// add them a second time.
			foreach (ACT_Categoria c in listCategoria)
				InsertarFila(c, false);

			foreach (ACT_Tipo t in listT)
				InsertarFila(t, false);

			foreach (var t in listA)
				InsertarFila(t, false);

			foreach (PGT_Usuario u in listSupervisor)
				InsertarFila(u, false);

			foreach (ACT_Almacen a in listAlmacen)
				InsertarFila(a, false);

			foreach (ACT_PantallaTactil pt in listPT)
				InsertarFila(pt, false);
		}

		/// <summary>
		/// This overload also appends the entity to its list. It is used for objects just accepted
		/// in an edit dialog.
		/// </summary>
		private void InsertarFila<T>(T tag)
		{ InsertarFila(tag, true); }
		/// <summary>
		/// Tries each entity type in turn with an as-cast; the first match adds one row to its grid
		/// and returns. A tag of any other type adds nothing. Each row keeps its entity in Tag,
		/// which the handlers read back.
		/// </summary>
		private void InsertarFila<T>(T tag, bool addLista)
		{
			ACT_Categoria c = tag as ACT_Categoria;
			if (c != null)
			{
				DataGridViewRow row = _DGVGrupos.Rows[_DGVGrupos.Rows.Add()];
				row.Tag = tag;

				row.Cells[Col_Nombre.Name].Value = c.Nombre;
				row.Cells[Col_Descripcion.Name].Value = c.Descripcion;
				if (addLista)
					listCategoria.Add(c);

				return;
			}

			ACT_Tipo t = tag as ACT_Tipo;
			if (t != null)
			{
				DataGridViewRow row = _DGVTiposActivos.Rows[_DGVTiposActivos.Rows.Add()];
				row.Tag = tag;

				row.Cells[Col_NombreTipoAct.Name].Value = t.Nombre;
				row.Cells[Col_DescTipoAct.Name].Value = t.Descripcion;
				row.Cells[Col_Grupo.Name].Value = t.ACT_Categoria.Nombre;
				row.Cells[Col_EsPadre.Name].Value = t.EsPadre;
				if (addLista)
					listTipo.Add(t);

				return;
			}

			ACT_Activo l = tag as ACT_Activo;
			if (l != null)
			{
				DataGridViewRow row = _DGVActivos.Rows[_DGVActivos.Rows.Add()];
				row.Tag = tag;

				row.Cells[Col_TipoActivos.Name].Value = l.ACT_Tipo.Nombre;
				row.Cells[Col_DescActivos.Name].Value = l.Descripcion;
				row.Cells[Col_CategoriaActivos.Name].Value = l.ACT_Tipo.ACT_Categoria.Nombre;
				row.Cells[Col_Perfil.Name].Value = l.ACT_Perfil.Nombre;

				// The parent column shows the parent's description. If that is null or empty it
				// shows the parent's type name in parentheses, for example "(X)" for a type named
				// X. It stays empty when there is no parent.
				string padre = "";
				if (l.IDPadreACT_Activo != null)
				{
					padre = l.IDPadreACT_Activo.Descripcion;
					if (string.IsNullOrEmpty(padre))
						padre = "(" + l.IDPadreACT_Activo.ACT_Tipo.Nombre + ")";
				}

				row.Cells[Col_ActivoPadre.Name].Value = padre;
				if (addLista)
					listActivo.Add(l);

				return;
			}
			PGT_Usuario s = tag as PGT_Usuario;
			if (s != null)
			{
				DataGridViewRow row = _GridSupervisores.Rows[_GridSupervisores.Rows.Add()];
				row.Tag = tag;

				row.Cells[Col_Supervisor.Name].Value = s.Nombre;
				row.Cells[Col_Login.Name].Value = s.Login;
				// The user with ID -1 is shown in a beige row. The delete handler refuses to
				// remove this same ID.
				if (s.ID == -1)
				{
					row.Cells[0].Style.BackColor = row.Cells[1].Style.BackColor = Color.Beige;
				}

				if (addLista)
					listSupervisor.Add(s);

				return;
			}

			ACT_Almacen a = tag as ACT_Almacen;
			if (a != null)
			{
				DataGridViewRow row = _DGVAlmacenes.Rows[_DGVAlmacenes.Rows.Add()];
				row.Tag = tag;

				row.Cells[Col_AlmNombre.Name].Value = a.Nombre;
				// Joins the linked category names with "; " and then trims the trailing separator.
				// For categories A and B the builder holds "A; B; " (length 6), and removing the
				// last 2 characters leaves "A; B". With no categories the length is 0 and nothing
				// is removed.
				StringBuilder sb = new StringBuilder();
				foreach (var alm in a.ACT_AlmacenCategorias)
					sb.Append(alm.ACT_Categoria.Nombre).Append("; ");
				int length = sb.Length;
				if (length > 2)
					sb.Remove(length - 2, 2);
				row.Cells[Col_AlmCategorias.Name].Value = sb.ToString();
				row.Cells[Col_EditarSinTag.Name].Value = a.EditarSinTag;
				row.Cells[Col_CerrarSesionMin.Name].Value = a.CerrarSesionTrasMinutos;
				if (addLista)
					listAlmacen.Add(a);

				return;
			}

			var p = tag as ACT_PantallaTactil;
			if (p != null)
			{
				// Only screens whose TipoDB is -1 get a row. Any other screen returns here before
				// the list append, so with addLista true it is not added to listPT either.
				if (p.TipoDB != -1)
				{
					return;
				}
				DataGridViewRow row = _DGVPT.Rows[_DGVPT.Rows.Add()];
				row.Tag = tag;
				row.Cells[Col_PTMAC.Name].Value = p.MAC;
				if (p.ACT_Almacen != null)
					row.Cells[Col_PTAlmacen.Name].Value = p.ACT_Almacen.Nombre;

				if (addLista)
					listPT.Add(p);

				return;
			}
		}

		/// <summary>
		/// Chooses the edit form from the static type T, not from the runtime type, so callers pass
		/// a typed cast such as row.Tag as ACT_Categoria. It returns false without a dialog when
		/// the object is null or T has no form. The form and the dialog are disposed whether or not
		/// the user accepts.
		/// </summary>
		private bool MostrarVentanaEdicion<T>(string titulo, T objeto)
		{
			if (objeto == null)
				return false;

			KryptonForm frm;
			if (typeof(T) == typeof(ACT_Categoria))
				frm = new FGrupos() { DC = _DC, objeto = objeto as ACT_Categoria };
			else if (typeof(T) == typeof(ACT_Tipo))
				frm = new FTipoActivos() { DC = _DC, categoriaPorDefecto =  (cbTipoActivo.SelectedItem as ComboboxItem).Value as ACT_Categoria , objeto = objeto as ACT_Tipo };
			else if (typeof(T) == typeof(ACT_Activo))
				frm = new FActivos() { DC = _DC, objeto = objeto as ACT_Activo};
			else if (typeof(T) == typeof(ACT_Almacen))
				frm = new FAlmacenes() { DC = _DC, objeto = objeto as ACT_Almacen};
			else if (typeof(T) == typeof(ACT_PantallaTactil))
				frm = new FPantallas() { DC = _DC, objeto = objeto as ACT_PantallaTactil };
			else
				return false;

			PGDialogoModal dialogo = new PGDialogoModal();
			// Before the dialog accepts, this handler runs the form's own validation and copies
			// its controls into the entity.
			dialogo.OnAceptar += new PGDialogoModal.Delegate_General(dialogo_OnAceptarReglaMinimo);
			bool valid = dialogo.Mostrar(titulo, "", frm);

			if (valid)
			{
				// Grids are rebuilt from the lists on accept. A new object is not in any list yet,
				// so its row is added afterwards when the caller calls InsertarFila.
				InsertarReglas();
			}

			frm.Dispose();
			dialogo.Dispose();

			return valid;
		}

		/// <summary>
		/// Deletes in cascade. First it removes and queues deletion of this category's links in
		/// every cached warehouse. Then it deletes the category's types, which also deletes their
		/// assets and those assets' history. Only after that is the category itself queued for
		/// deletion.
		/// </summary>
		private void BorraCategoria(ACT_Categoria cat)
		{
			foreach (ACT_Almacen alm in listAlmacen)
			{
				List<ACT_AlmacenCategoria> delAlms = alm.ACT_AlmacenCategorias.Where(x => x.ACT_Categoria == cat).ToList();
				foreach (ACT_AlmacenCategoria aac in delAlms)
				{
					alm.ACT_AlmacenCategorias.Remove(aac);
				}

				_DC.ACT_AlmacenCategorias.DeleteAllOnSubmit(delAlms);
			}
				

			// Matches by entity reference against the cached types only.
			var delTipos = listTipo.Where(x => x.ACT_Categoria == cat).ToList();
			BorraTipos(delTipos);

			_DC.ACT_Categorias.DeleteOnSubmit(cat);
			listCategoria.Remove(cat);
			
		}

		private void BorraTipos(List<ACT_Tipo> tipos)
		{
			foreach (ACT_Tipo t in tipos)
			{
				List<ACT_Activo> delActivos = listActivo.Where(x => x.ACT_Tipo == t).ToList();
				BorraActivos(delActivos);
			}
			_DC.ACT_Tipos.DeleteAllOnSubmit(tipos);
			// Except returns a new list, so listTipo now refers to a different list object. Any
			// code holding the old list still sees the deleted types.
			listTipo = listTipo.Except(tipos).ToList();
		}

		private void BorraActivos(List<ACT_Activo> activos)
		{
			//Quitamos primero de la lista para que no pete
			listActivo = listActivo.Except(activos).ToList();

			// Assets that survive but have a deleted asset as parent lose that parent link, so no
			// queued deletion leaves a survivor pointing at it.
			BorraPadres(activos);

			///Borramos históricos asociados
			BorraHistoricos(activos);

			_DC.ACT_Activos.DeleteAllOnSubmit(activos);
		}

		private void BorraPadres(List<ACT_Activo> activos)
		{
			foreach (ACT_Activo al in listActivo)
			{
				if (activos.Contains(al.IDPadreACT_Activo))
				{
					al.IDPadreACT_Activo = null;
				}
			}
		}

		/// <summary>
		/// The Where is deferred and runs over the old list object, not the reassigned field, so
		/// both the Except and the DeleteAllOnSubmit see the same screens of this warehouse.
		/// </summary>
		private void BorraAlmacen(ACT_Almacen alm)
		{
			var pantallas = listPT.Where(x => x.ACT_Almacen == alm);
			listPT = listPT.Except(pantallas).ToList();
			_DC.ACT_PantallaTactils.DeleteAllOnSubmit(pantallas);
			listAlmacen.Remove(alm);
			_DC.ACT_Almacens.DeleteOnSubmit(alm);
		}

		private void BorraHistoricos(List<ACT_Activo> activos)
		{
			foreach (ACT_Activo a in activos)
			{
				// Each asset runs its own query against ACT_Historicos by IDActivo, and the
				// matching rows are queued for deletion.
				var his = _DC.ACT_Historicos.Where(x => x.IDActivo == a.ID);
				_DC.ACT_Historicos.DeleteAllOnSubmit(his);
			}
		}

		private void CargaCombos()
		{
			var cats = _DC.ACT_Categorias.ToList();

			var item = new ComboboxItem(Properties.Resources.Todos, null);
			cbTipoActivo.Items.Clear();
			cbTipoActivo.Items.Add(item);
			cbActivo.Items.Clear();
			cbActivo.Items.Add(item);
			foreach (ACT_Categoria c in cats)
			{
				cbTipoActivo.Items.Add(new ComboboxItem(c.Nombre, c));
				cbActivo.Items.Add(new ComboboxItem(c.Nombre, c));
			}


			// Changing SelectedIndex raises the SelectedIndexChanged handlers below, which call
			// CambiaCombos and InsertarReglas again. So the grids may be rebuilt several times
			// here. Setting an index that is already selected raises nothing, which ends the
			// chain.
			CambiaCombos(0);
			InsertarReglas();
		}

		private List<PGT_Usuario> CargaSupervisores()
		{
			List<PGT_Usuario> usuarios = new List<PGT_Usuario>();
			foreach(ACT_Usuario u in _DC.ACT_Usuarios)
			{
				// Single throws if an ACT_Usuario has no matching PGT_Usuario or more than one
				// match.
				usuarios.Add(_DC.PGT_Usuarios.Single(x => x.ID == u.IdUsuario));
			}

			return usuarios;
		}

		private void CambiaCombos(int index)
		{
			cbActivo.SelectedIndex = index;
			cbTipoActivo.SelectedIndex = index;
		}

		///<summary>
		///Evento que salta cuando se pulsa el botón de aceptar en el diálogo de edición.
		///</summary>
		///<param name="sender">Control desde el que se envía el evento.</param>
		///<returns>Falso si los datos son incorrectos lo que cancelará el evento de aceptar o con éxito en caso contrario.</returns>
		private bool dialogo_OnAceptarReglaMinimo(object sender)
		{
			Control c = (sender as PGDialogoModal).Control;
			Type t = c.GetType();
			// Every form built in MostrarVentanaEdicion needs a public parameterless Validar that
			// returns bool and a public LeerDatosDeControles, because both are found by name at
			// run time.
			bool valido = (bool)t.GetMethod("Validar").Invoke(c, new Object[0]);
			if (!valido)
				return false;

			t.GetMethod("LeerDatosDeControles").Invoke(c, new Object[0]);
			return true;
		}

		private void cbTipoArchivo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Keeps the other combo on the same index and then reapplies the category filter.
			CambiaCombos(cbTipoActivo.SelectedIndex);
			InsertarReglas();
		}

		private void cbLocalizacion_SelectedIndexChanged(object sender, EventArgs e)
		{
			CambiaCombos(cbActivo.SelectedIndex);
			InsertarReglas();
		}

		private void _PanelGrupo_BotonNuevoPulsado(object sender)
		{
			ACT_Categoria nuevoGrupo = new ACT_Categoria();
			// The new category is queued for insertion only after the dialog is accepted, so a
			// cancelled object is never attached to _DC.
			bool aceptar = MostrarVentanaEdicion(Properties.Resources.NuevoGrupo, nuevoGrupo);
			
			if (aceptar)
			{
				InsertarFila(nuevoGrupo);
				_DC.ACT_Categorias.InsertOnSubmit(nuevoGrupo);
			}
		}

		private void _PanelGrupo_BotonEditarPulsado(object sender)
		{
			DataGridViewRow row = _DGVGrupos.CurrentRow;
			if (row == null)
				return;

			// The result is ignored because an accepted edit already rebuilds the grids inside
			// MostrarVentanaEdicion.
			MostrarVentanaEdicion(Properties.Resources.EditandoGrupo, row.Tag as ACT_Categoria);			
		}

		private void _PanelGrupo_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow row = _DGVGrupos.CurrentRow;
			if (row == null)
				return;

			ACT_Categoria grupo = row.Tag as ACT_Categoria;

			string msg = Properties.Resources.EstaSeguroDeQuererEliminarElGrupoSeleccionado;

			// Counts the category's types in the database, and Count() runs the query each time it
			// is called. With 0 types the base message is used, with 1 the singular text, and with
			// 4 the formatted text shows 4.
			var tipos = _DC.ACT_Tipos.Where(x => x.IDCategoria == grupo.ID);
			if (tipos.Count() > 0)
			{
				if (tipos.Count() == 1)
					msg += "\r\n\r\n" + Properties.Resources.SeEliminaraUnRegistroDeTiposDeActivo;
				else
					msg += "\r\n\r\n" + String.Format(Properties.Resources.SeEliminaranAdemas0RegistrosDeTiposDeActivo, tipos.Count());
			}

			if (PGMessageBox.Preguntar(msg))
			{
				BorraCategoria(grupo);
				CargaCombos();
			}
		}

		private void _PanelTipoActivo_BotonEditarPulsado(object sender)
		{
			DataGridViewRow row = _DGVTiposActivos.CurrentRow;
			if (row == null)
				return;

			MostrarVentanaEdicion(Properties.Resources.EditandoTipoDeActivo, row.Tag as ACT_Tipo);
			
		}

		private void _PanelTipoActivo_BotonNuevoPulsado(object sender)
		{
			ACT_Tipo newTipo = new ACT_Tipo();
			bool aceptar = MostrarVentanaEdicion(Properties.Resources.NuevoTipoDeActivo, newTipo);

			if (aceptar)
			{
				InsertarFila(newTipo);
				_DC.ACT_Tipos.InsertOnSubmit(newTipo);
			}
		}

		private void _PanelTipoActivo_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow row = _DGVTiposActivos.CurrentRow;
			if (row == null)
				return;
			
			if (PGMessageBox.Preguntar(Properties.Resources.EstaSeguroDeQuererEliminarElTipoDeArchivoSeleccionado))
			{
				List<ACT_Tipo> tipos = new List<ACT_Tipo>();
				tipos.Add(row.Tag as ACT_Tipo);
				// The single type is wrapped in a list for BorraTipos, which also deletes its
				// assets and their history.
				BorraTipos(tipos);

				CargaCombos();
			}
		}

		private void _PanelLocalizacion_BotonEditarPulsado(object sender)
		{
			DataGridViewRow row = _DGVActivos.CurrentRow;
			if (row == null)
				return;

			MostrarVentanaEdicion(Properties.Resources.EditandoActivo, row.Tag as ACT_Activo);
		}

		private void _PanelLocalizacion_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow row = _DGVActivos.CurrentRow;
			if (row == null)
				return;

			if (PGMessageBox.Preguntar(Properties.Resources.EstaSeguroDeQuererEliminarElActivoSeleccionado))
			{
				List<ACT_Activo> activos = new List<ACT_Activo>();
				activos.Add(row.Tag as ACT_Activo);
				BorraActivos(activos);

				CargaCombos();
			}
		}

		private void pgControlPanelGestion1_BotonNuevoPulsado(object sender)
		{
			// Each chosen search row is resolved to a PGT_Usuario through its ID column. Users
			// already in listSupervisor are counted and skipped. Each other user is added to the
			// list and gets a new ACT_Usuario queued for insertion.
			List<DataRow> resultado = PGBuscador.BuscarDataRowsModal(DeUsuarios());
			int existen = 0;
			foreach (DataRow row in resultado)
			{
				PGT_Usuario user = _DC.PGT_Usuarios.Single(x => x.ID == (int)row["ID"]);
				if (listSupervisor.Contains(user))
				{
					++existen;
					continue;
				}
								
				listSupervisor.Add(user);
				ACT_Usuario newUser = new ACT_Usuario();
				newUser.PGT_Usuario = user;
				_DC.ACT_Usuarios.InsertOnSubmit(newUser);
			}

			if (existen > 0)
			{
				string msg = "";
				// The message depends on whether every selected user already existed and on
				// singular or plural. For example, with 3 selected and 1 already present, the
				// "UnoDeLosUsuariosSeleccionados" wording is used.
				if (existen == resultado.Count)
				{
					if (existen == 1)
					{
						msg = Properties.Resources.ElUsuarioSeleccionado + " " + Properties.Resources.YaExistiaEnLaListaYNoSeHaAnadido;
					}
					else
					{
						msg = Properties.Resources.LosUsuariosSeleccionados + " " + Properties.Resources.YaExistianEnLaListaYNoSeHanAnadido;
					}
				}
				else
				{
					if (existen == 1)
						msg = Properties.Resources.UnoDeLosUsuariosSeleccionados + " " + Properties.Resources.YaExistiaEnLaListaYNoSeHaAnadido;
					else
						msg = Properties.Resources.AlgunosDeLosUsuariosSeleccionados + " " + Properties.Resources.YaExistianEnLaListaYNoSeHanAnadido;
				}
					
					PGMessageBox.Avisar(msg);
			}
			// Rereads _ControlTipos and rebuilds all grids so that the supervisors just added
			// appear.
			LeerDatosDeControles();
			EscribirDatosEnControles();
		}

		private void pgControlPanelGestion1_BotonEliminarPulsado(object sender)
		{
			var grid = _GridSupervisores;
			DataGridViewRow row = grid.CurrentRow;
			if (row == null)
				return;

			PGT_Usuario usuario = row.Tag as PGT_Usuario;

			if (usuario.ID == -1)
			{
				PGMessageBox.Error(Properties.Resources.ElUsuarioAdministradorNoSePuedeDeshabilitar);
				return;
			}

			// A supervisor added in this window is still a pending insert, not in the database.
			ACT_Usuario user = _DC.GetChangeSet().Inserts.OfType<ACT_Usuario>().SingleOrDefault(x => x.IdUsuario == usuario.ID)
				?? _DC.ACT_Usuarios.Single(x => x.IdUsuario == usuario.ID);
			if (user == null)
				return;

			if (PGMessageBox.Preguntar(Properties.Resources.EstaSeguroDeQuererDeshabilitarComoSupervisorElUsuarioSeleccionado))
			{
				// Only this row is removed and the grids are not rebuilt. The list removal keeps a
				// later InsertarReglas from showing the user again.
				_DC.ACT_Usuarios.DeleteOnSubmit(user);
				grid.Rows.Remove(row);
				listSupervisor.Remove(usuario);
			}
		}

		private void panelAlmacenes_BotonEditarPulsado(object sender)
		{
			DataGridViewRow row = _DGVAlmacenes.CurrentRow;
			if (row == null)
				return;

			MostrarVentanaEdicion(Properties.Resources.EditandoAlmacen, row.Tag as ACT_Almacen);
		}

		private void panelAlmacenes_BotonEliminarPulsado(object sender)
		{
			DataGridViewRow row = _DGVAlmacenes.CurrentRow;
			if (row == null)
				return;

			if (PGMessageBox.Preguntar(Properties.Resources.EstaSeguroDeQuererEliminarElAlmacenSeleccionado))
			{
				// Also deletes the touch screens assigned to this warehouse before the combos and
				// grids are rebuilt.
				BorraAlmacen(row.Tag as ACT_Almacen);
				CargaCombos();
			}
		}

		private void panelAlmacenes_BotonNuevoPulsado(object sender)
		{
			ACT_Almacen newobj = new ACT_Almacen();
			bool aceptar = MostrarVentanaEdicion(Properties.Resources.NuevoAlmacen, newobj);

			if (aceptar)
			{
				_DC.ACT_Almacens.InsertOnSubmit(newobj);
				InsertarFila(newobj);
			}
		}

		private void panelPT_BotonEditarPulsado(object sender)
		{
			DataGridViewRow row = _DGVPT.CurrentRow;
			if (row == null)
				return;

			MostrarVentanaEdicion(Properties.Resources.EditandoPantallaTactil, row.Tag as ACT_PantallaTactil);
		}

		private void panelPT_BotonEliminarPulsado(object sender)
		{
			var grid = _DGVPT;
			DataGridViewRow row = grid.CurrentRow;
			if (row == null)
				return;

			if (PGMessageBox.Preguntar("¿Está seguro de querer eliminar la pantalla táctil seleccionada?"))
			{
				_DC.ACT_PantallaTactils.DeleteOnSubmit((row.Tag as ACT_PantallaTactil));
				grid.Rows.Remove(row);
				// The removed row still holds its Tag, so the same screen is taken out of the
				// cache.
				listPT.Remove(row.Tag as ACT_PantallaTactil);
			}
		}

		private void panelPT_BotonNuevoPulsado(object sender)
		{
			ACT_PantallaTactil newobj = new ACT_PantallaTactil();
			bool aceptar = MostrarVentanaEdicion(Properties.Resources.NuevaPantallaTactil, newobj);

			if (aceptar)
			{
				// The screen is queued for insertion before InsertarFila. A screen whose TipoDB is
				// not -1 gets no row and is not added to listPT.
				_DC.ACT_PantallaTactils.InsertOnSubmit(newobj);
				InsertarFila(newobj);
			}
		}

		#region Buscador usuarios

		private PGConfigBuscador DeUsuarios()
		{
			// Only users with a non-null Login can be chosen. CampoID is "ID", the column the
			// new-supervisor handler reads from each returned row, and results are ordered by
			// Login.
			PGConfigBuscador config = new PGConfigBuscadorSQL("SELECT ID, Login, Nombre " +
																"FROM PGT_Usuario " +
																"WHERE Login IS NOT NULL");
			config.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", "Nombre", ""), "Nombre real del usuario"));
			config.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Login", "Usuario", ""), "Nombre con el que se loguea el usuario"));
			config.CampoID = "ID";
			config.CampoOrden = "Login";
			config.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
			config.CamposResultado.Add(new PGCampoResultado("Login", Properties.Resources.Usuario));
			config.CamposResultado.Add(new PGCampoResultado("Nombre", Properties.Resources.Modulo_Localizacion_Nombre));
			config.BusquedaPorCamposActiva = true;

			return config;
		}

		#endregion
	}
}
