namespace Modulo_LocalizacionActivos
{
	partial class FConfiguracion
	{
		/// <summary>
		/// Variable del diseñador necesaria.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FConfiguracion));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGNucleo.PGVentana.PGCategoriaVentana();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGNucleo.PGVentana.PGCategoriaVentana();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana3 = new PGNucleo.PGVentana.PGCategoriaVentana();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana4 = new PGNucleo.PGVentana.PGCategoriaVentana();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana5 = new PGNucleo.PGVentana.PGCategoriaVentana();
			PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana6 = new PGNucleo.PGVentana.PGCategoriaVentana();
			this._ControlTipos = new PAComun.ControlTipos();
			this.PanelGrupos = new PGNucleo.PGControlPanelGestion();
			this._DGVGrupos = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panelTiposActivos = new PGNucleo.PGControlPanelGestion();
			this._DGVTiposActivos = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_NombreTipoAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_DescTipoAct = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_EsPadre = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.cbTipoActivo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.cbActivo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.labelLocalizaciones = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.panelActivos = new PGNucleo.PGControlPanelGestion();
			this._DGVActivos = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_CategoriaActivos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_TipoActivos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_DescActivos = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_Perfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_ActivoPadre = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._PGSupervisores = new PGNucleo.PGControlPanelGestion();
			this._GridSupervisores = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_Login = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_Supervisor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.panelAlmacenes = new PGNucleo.PGControlPanelGestion();
			this._DGVAlmacenes = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_AlmNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_AlmCategorias = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
			this.Col_CerrarSesionMin = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
			this.Col_EditarSinTag = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
			this.panelPT = new PGNucleo.PGControlPanelGestion();
			this._DGVPT = new PGNucleo.Controles.PGDataGridEnPanel();
			this.Col_PTMAC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Col_PTAlmacen = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
			this.PanelCategoria1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
			this.PanelCategoria2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
			this.PanelCategoria3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
			this.PanelCategoria4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
			this.PanelCategoria5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
			this.PanelCategoria6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).BeginInit();
			this.PanelGrupos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._DGVGrupos)).BeginInit();
			this.panelTiposActivos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._DGVTiposActivos)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTipoActivo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbActivo)).BeginInit();
			this.panelActivos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._DGVActivos)).BeginInit();
			this._PGSupervisores.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._GridSupervisores)).BeginInit();
			this.panelAlmacenes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._DGVAlmacenes)).BeginInit();
			this.panelPT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._DGVPT)).BeginInit();
			this.SuspendLayout();
			// 
			// PanelCategoria1
			// 
			this.PanelCategoria1.Controls.Add(this.kryptonLabel2);
			this.PanelCategoria1.Controls.Add(this.cbTipoActivo);
			this.PanelCategoria1.Controls.Add(this.panelTiposActivos);
			// 
			// PanelCategoria2
			// 
			this.PanelCategoria2.Controls.Add(this.PanelGrupos);
			// 
			// PanelCategoria3
			// 
			this.PanelCategoria3.Controls.Add(this.panelActivos);
			this.PanelCategoria3.Controls.Add(this.cbActivo);
			this.PanelCategoria3.Controls.Add(this.labelLocalizaciones);
			// 
			// PanelCategoria4
			// 
			this.PanelCategoria4.Controls.Add(this._PGSupervisores);
			// 
			// PanelCategoria5
			// 
			this.PanelCategoria5.Controls.Add(this.panelAlmacenes);
			// 
			// PanelCategoria6
			// 
			this.PanelCategoria6.Controls.Add(this.panelPT);
			// 
			// _ControlTipos
			// 
			this._ControlTipos.IDModulo = 18000;
			resources.ApplyResources(this._ControlTipos, "_ControlTipos");
			this._ControlTipos.Name = "_ControlTipos";
			this._ControlTipos.PermiteEliminar = true;
			this.ToolTipVentana.SetTitulo(this._ControlTipos, resources.GetString("_ControlTipos.Titulo"));
			// 
			// PanelGrupos
			// 
			this.PanelGrupos.BackColor = System.Drawing.Color.Transparent;
			this.PanelGrupos.BotonBajarEnabled = false;
			resources.ApplyResources(this.PanelGrupos, "PanelGrupos");
			this.PanelGrupos.BotonBajarVisible = false;
			this.PanelGrupos.BotonEditarEnabled = false;
			this.PanelGrupos.BotonEditarVisible = true;
			this.PanelGrupos.BotonEliminarEnabled = false;
			this.PanelGrupos.BotonEliminarVisible = true;
			this.PanelGrupos.BotonExtra1Enabled = true;
			this.PanelGrupos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("PanelGrupos.BotonExtra1Imagen")));
			this.PanelGrupos.BotonExtra1Visible = false;
			this.PanelGrupos.BotonExtra2Enabled = true;
			this.PanelGrupos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("PanelGrupos.BotonExtra2Imagen")));
			this.PanelGrupos.BotonExtra2Visible = false;
			this.PanelGrupos.BotonNuevoEnabled = true;
			this.PanelGrupos.BotonNuevoVisible = true;
			this.PanelGrupos.BotonSubirEnabled = false;
			this.PanelGrupos.BotonSubirVisible = false;
			this.PanelGrupos.Controls.Add(this._DGVGrupos);
			this.PanelGrupos.Imagen = null;
			this.PanelGrupos.Name = "PanelGrupos";
			this.PanelGrupos.SoloLectura = false;
			this.PanelGrupos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupo_BotonEliminarPulsado);
			this.PanelGrupos.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupo_BotonEditarPulsado);
			this.PanelGrupos.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelGrupo_BotonNuevoPulsado);
			// 
			// _DGVGrupos
			// 
			this._DGVGrupos.AllowUserToAddRows = false;
			this._DGVGrupos.AllowUserToDeleteRows = false;
			this._DGVGrupos.AllowUserToResizeRows = false;
			this._DGVGrupos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._DGVGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_Nombre,
			this.Col_Descripcion});
			resources.ApplyResources(this._DGVGrupos, "_DGVGrupos");
			this._DGVGrupos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._DGVGrupos.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._DGVGrupos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVGrupos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVGrupos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVGrupos.MultiSelect = false;
			this._DGVGrupos.Name = "_DGVGrupos";
			this._DGVGrupos.ReadOnly = true;
			this._DGVGrupos.RowHeadersVisible = false;
			this._DGVGrupos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._DGVGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._DGVGrupos.SuspenderRepintado = false;
			// 
			// Col_Nombre
			// 
			resources.ApplyResources(this.Col_Nombre, "Col_Nombre");
			this.Col_Nombre.Name = "Col_Nombre";
			this.Col_Nombre.ReadOnly = true;
			// 
			// Col_Descripcion
			// 
			this.Col_Descripcion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_Descripcion, "Col_Descripcion");
			this.Col_Descripcion.Name = "Col_Descripcion";
			this.Col_Descripcion.ReadOnly = true;
			// 
			// panelTiposActivos
			// 
			this.panelTiposActivos.BackColor = System.Drawing.Color.Transparent;
			this.panelTiposActivos.BotonBajarEnabled = true;
			resources.ApplyResources(this.panelTiposActivos, "panelTiposActivos");
			this.panelTiposActivos.BotonBajarVisible = false;
			this.panelTiposActivos.BotonEditarEnabled = true;
			this.panelTiposActivos.BotonEditarVisible = true;
			this.panelTiposActivos.BotonEliminarEnabled = true;
			this.panelTiposActivos.BotonEliminarVisible = true;
			this.panelTiposActivos.BotonExtra1Enabled = true;
			this.panelTiposActivos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("panelTiposActivos.BotonExtra1Imagen")));
			this.panelTiposActivos.BotonExtra1Visible = false;
			this.panelTiposActivos.BotonExtra2Enabled = true;
			this.panelTiposActivos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("panelTiposActivos.BotonExtra2Imagen")));
			this.panelTiposActivos.BotonExtra2Visible = false;
			this.panelTiposActivos.BotonNuevoEnabled = true;
			this.panelTiposActivos.BotonNuevoVisible = true;
			this.panelTiposActivos.BotonSubirEnabled = true;
			this.panelTiposActivos.BotonSubirVisible = false;
			this.panelTiposActivos.Controls.Add(this._DGVTiposActivos);
			this.panelTiposActivos.Imagen = null;
			this.panelTiposActivos.Name = "panelTiposActivos";
			this.panelTiposActivos.SoloLectura = false;
			this.panelTiposActivos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelTipoActivo_BotonEliminarPulsado);
			this.panelTiposActivos.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelTipoActivo_BotonEditarPulsado);
			this.panelTiposActivos.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelTipoActivo_BotonNuevoPulsado);
			// 
			// _DGVTiposActivos
			// 
			this._DGVTiposActivos.AllowUserToAddRows = false;
			this._DGVTiposActivos.AllowUserToDeleteRows = false;
			this._DGVTiposActivos.AllowUserToResizeRows = false;
			this._DGVTiposActivos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._DGVTiposActivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_Grupo,
			this.Col_NombreTipoAct,
			this.Col_DescTipoAct,
			this.Col_EsPadre});
			resources.ApplyResources(this._DGVTiposActivos, "_DGVTiposActivos");
			this._DGVTiposActivos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._DGVTiposActivos.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._DGVTiposActivos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVTiposActivos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVTiposActivos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVTiposActivos.MultiSelect = false;
			this._DGVTiposActivos.Name = "_DGVTiposActivos";
			this._DGVTiposActivos.ReadOnly = true;
			this._DGVTiposActivos.RowHeadersVisible = false;
			this._DGVTiposActivos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._DGVTiposActivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._DGVTiposActivos.SuspenderRepintado = false;
			// 
			// Col_Grupo
			// 
			this.Col_Grupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_Grupo, "Col_Grupo");
			this.Col_Grupo.Name = "Col_Grupo";
			this.Col_Grupo.ReadOnly = true;
			// 
			// Col_NombreTipoAct
			// 
			this.Col_NombreTipoAct.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_NombreTipoAct, "Col_NombreTipoAct");
			this.Col_NombreTipoAct.Name = "Col_NombreTipoAct";
			this.Col_NombreTipoAct.ReadOnly = true;
			// 
			// Col_DescTipoAct
			// 
			this.Col_DescTipoAct.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_DescTipoAct, "Col_DescTipoAct");
			this.Col_DescTipoAct.Name = "Col_DescTipoAct";
			this.Col_DescTipoAct.ReadOnly = true;
			// 
			// Col_EsPadre
			// 
			this.Col_EsPadre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_EsPadre, "Col_EsPadre");
			this.Col_EsPadre.Name = "Col_EsPadre";
			this.Col_EsPadre.ReadOnly = true;
			// 
			// cbTipoActivo
			// 
			this.cbTipoActivo.DropDownWidth = 183;
			resources.ApplyResources(this.cbTipoActivo, "cbTipoActivo");
			this.cbTipoActivo.Name = "cbTipoActivo";
			this.cbTipoActivo.SelectedIndexChanged += new System.EventHandler(this.cbTipoArchivo_SelectedIndexChanged);
			// 
			// cbActivo
			// 
			this.cbActivo.DropDownWidth = 183;
			resources.ApplyResources(this.cbActivo, "cbActivo");
			this.cbActivo.Name = "cbActivo";
			this.cbActivo.SelectedIndexChanged += new System.EventHandler(this.cbLocalizacion_SelectedIndexChanged);
			// 
			// labelLocalizaciones
			// 
			resources.ApplyResources(this.labelLocalizaciones, "labelLocalizaciones");
			this.labelLocalizaciones.Name = "labelLocalizaciones";
			this.labelLocalizaciones.Values.Text = resources.GetString("labelLocalizaciones.Values.Text");
			// 
			// kryptonLabel1
			// 
			resources.ApplyResources(this.kryptonLabel1, "kryptonLabel1");
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Values.Text = resources.GetString("kryptonLabel1.Values.Text");
			// 
			// panelActivos
			// 
			this.panelActivos.BackColor = System.Drawing.Color.Transparent;
			this.panelActivos.BotonBajarEnabled = true;
			resources.ApplyResources(this.panelActivos, "panelActivos");
			this.panelActivos.BotonBajarVisible = false;
			this.panelActivos.BotonEditarEnabled = true;
			this.panelActivos.BotonEditarVisible = true;
			this.panelActivos.BotonEliminarEnabled = true;
			this.panelActivos.BotonEliminarVisible = true;
			this.panelActivos.BotonExtra1Enabled = true;
			this.panelActivos.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("panelActivos.BotonExtra1Imagen")));
			this.panelActivos.BotonExtra1Visible = false;
			this.panelActivos.BotonExtra2Enabled = true;
			this.panelActivos.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("panelActivos.BotonExtra2Imagen")));
			this.panelActivos.BotonExtra2Visible = false;
			this.panelActivos.BotonNuevoEnabled = true;
			this.panelActivos.BotonNuevoVisible = false;
			this.panelActivos.BotonSubirEnabled = true;
			this.panelActivos.BotonSubirVisible = false;
			this.panelActivos.Controls.Add(this._DGVActivos);
			this.panelActivos.Imagen = null;
			this.panelActivos.Name = "panelActivos";
			this.panelActivos.SoloLectura = false;
			this.panelActivos.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLocalizacion_BotonEliminarPulsado);
			this.panelActivos.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this._PanelLocalizacion_BotonEditarPulsado);
			// 
			// _DGVActivos
			// 
			this._DGVActivos.AllowUserToAddRows = false;
			this._DGVActivos.AllowUserToDeleteRows = false;
			this._DGVActivos.AllowUserToResizeRows = false;
			this._DGVActivos.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._DGVActivos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_CategoriaActivos,
			this.Col_TipoActivos,
			this.Col_DescActivos,
			this.Col_Perfil,
			this.Col_ActivoPadre});
			resources.ApplyResources(this._DGVActivos, "_DGVActivos");
			this._DGVActivos.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._DGVActivos.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._DGVActivos.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVActivos.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVActivos.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVActivos.MultiSelect = false;
			this._DGVActivos.Name = "_DGVActivos";
			this._DGVActivos.ReadOnly = true;
			this._DGVActivos.RowHeadersVisible = false;
			this._DGVActivos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._DGVActivos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._DGVActivos.SuspenderRepintado = false;
			// 
			// Col_CategoriaActivos
			// 
			this.Col_CategoriaActivos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_CategoriaActivos, "Col_CategoriaActivos");
			this.Col_CategoriaActivos.Name = "Col_CategoriaActivos";
			this.Col_CategoriaActivos.ReadOnly = true;
			// 
			// Col_TipoActivos
			// 
			this.Col_TipoActivos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_TipoActivos, "Col_TipoActivos");
			this.Col_TipoActivos.Name = "Col_TipoActivos";
			this.Col_TipoActivos.ReadOnly = true;
			// 
			// Col_DescActivos
			// 
			this.Col_DescActivos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_DescActivos, "Col_DescActivos");
			this.Col_DescActivos.Name = "Col_DescActivos";
			this.Col_DescActivos.ReadOnly = true;
			// 
			// Col_Perfil
			// 
			this.Col_Perfil.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_Perfil, "Col_Perfil");
			this.Col_Perfil.Name = "Col_Perfil";
			this.Col_Perfil.ReadOnly = true;
			// 
			// Col_ActivoPadre
			// 
			this.Col_ActivoPadre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_ActivoPadre, "Col_ActivoPadre");
			this.Col_ActivoPadre.Name = "Col_ActivoPadre";
			this.Col_ActivoPadre.ReadOnly = true;
			// 
			// _PGSupervisores
			// 
			this._PGSupervisores.BackColor = System.Drawing.Color.Transparent;
			this._PGSupervisores.BotonBajarEnabled = true;
			resources.ApplyResources(this._PGSupervisores, "_PGSupervisores");
			this._PGSupervisores.BotonBajarVisible = false;
			this._PGSupervisores.BotonEditarEnabled = true;
			this._PGSupervisores.BotonEditarVisible = false;
			this._PGSupervisores.BotonEliminarEnabled = true;
			this._PGSupervisores.BotonEliminarVisible = true;
			this._PGSupervisores.BotonExtra1Enabled = true;
			this._PGSupervisores.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PGSupervisores.BotonExtra1Imagen")));
			this._PGSupervisores.BotonExtra1Visible = false;
			this._PGSupervisores.BotonExtra2Enabled = true;
			this._PGSupervisores.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PGSupervisores.BotonExtra2Imagen")));
			this._PGSupervisores.BotonExtra2Visible = false;
			this._PGSupervisores.BotonNuevoEnabled = true;
			this._PGSupervisores.BotonNuevoVisible = true;
			this._PGSupervisores.BotonSubirEnabled = true;
			this._PGSupervisores.BotonSubirVisible = false;
			this._PGSupervisores.Controls.Add(this._GridSupervisores);
			this._PGSupervisores.Imagen = null;
			this._PGSupervisores.Name = "_PGSupervisores";
			this._PGSupervisores.SoloLectura = false;
			this._PGSupervisores.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.pgControlPanelGestion1_BotonEliminarPulsado);
			this._PGSupervisores.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.pgControlPanelGestion1_BotonNuevoPulsado);
			// 
			// _GridSupervisores
			// 
			this._GridSupervisores.AllowUserToAddRows = false;
			this._GridSupervisores.AllowUserToDeleteRows = false;
			this._GridSupervisores.AllowUserToResizeRows = false;
			this._GridSupervisores.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._GridSupervisores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_Login,
			this.Col_Supervisor});
			resources.ApplyResources(this._GridSupervisores, "_GridSupervisores");
			this._GridSupervisores.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._GridSupervisores.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._GridSupervisores.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._GridSupervisores.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._GridSupervisores.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._GridSupervisores.MultiSelect = false;
			this._GridSupervisores.Name = "_GridSupervisores";
			this._GridSupervisores.ReadOnly = true;
			this._GridSupervisores.RowHeadersVisible = false;
			this._GridSupervisores.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._GridSupervisores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._GridSupervisores.SuspenderRepintado = false;
			// 
			// Col_Login
			// 
			resources.ApplyResources(this.Col_Login, "Col_Login");
			this.Col_Login.Name = "Col_Login";
			this.Col_Login.ReadOnly = true;
			// 
			// Col_Supervisor
			// 
			this.Col_Supervisor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_Supervisor, "Col_Supervisor");
			this.Col_Supervisor.Name = "Col_Supervisor";
			this.Col_Supervisor.ReadOnly = true;
			// 
			// kryptonLabel2
			// 
			resources.ApplyResources(this.kryptonLabel2, "kryptonLabel2");
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Values.Text = resources.GetString("kryptonLabel2.Values.Text");
			// 
			// panelAlmacenes
			// 
			this.panelAlmacenes.BackColor = System.Drawing.Color.Transparent;
			this.panelAlmacenes.BotonBajarEnabled = true;
			resources.ApplyResources(this.panelAlmacenes, "panelAlmacenes");
			this.panelAlmacenes.BotonBajarVisible = false;
			this.panelAlmacenes.BotonEditarEnabled = true;
			this.panelAlmacenes.BotonEditarVisible = true;
			this.panelAlmacenes.BotonEliminarEnabled = true;
			this.panelAlmacenes.BotonEliminarVisible = true;
			this.panelAlmacenes.BotonExtra1Enabled = true;
			this.panelAlmacenes.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("panelAlmacenes.BotonExtra1Imagen")));
			this.panelAlmacenes.BotonExtra1Visible = false;
			this.panelAlmacenes.BotonExtra2Enabled = true;
			this.panelAlmacenes.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("panelAlmacenes.BotonExtra2Imagen")));
			this.panelAlmacenes.BotonExtra2Visible = false;
			this.panelAlmacenes.BotonNuevoEnabled = true;
			this.panelAlmacenes.BotonNuevoVisible = true;
			this.panelAlmacenes.BotonSubirEnabled = true;
			this.panelAlmacenes.BotonSubirVisible = false;
			this.panelAlmacenes.Controls.Add(this._DGVAlmacenes);
			this.panelAlmacenes.Imagen = null;
			this.panelAlmacenes.Name = "panelAlmacenes";
			this.panelAlmacenes.SoloLectura = false;
			this.panelAlmacenes.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelAlmacenes_BotonEliminarPulsado);
			this.panelAlmacenes.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelAlmacenes_BotonEditarPulsado);
			this.panelAlmacenes.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelAlmacenes_BotonNuevoPulsado);
			// 
			// _DGVAlmacenes
			// 
			this._DGVAlmacenes.AllowUserToAddRows = false;
			this._DGVAlmacenes.AllowUserToDeleteRows = false;
			this._DGVAlmacenes.AllowUserToResizeRows = false;
			this._DGVAlmacenes.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._DGVAlmacenes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_AlmNombre,
			this.Col_AlmCategorias,
			this.Col_CerrarSesionMin,
			this.Col_EditarSinTag});
			resources.ApplyResources(this._DGVAlmacenes, "_DGVAlmacenes");
			this._DGVAlmacenes.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._DGVAlmacenes.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._DGVAlmacenes.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVAlmacenes.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVAlmacenes.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVAlmacenes.MultiSelect = false;
			this._DGVAlmacenes.Name = "_DGVAlmacenes";
			this._DGVAlmacenes.ReadOnly = true;
			this._DGVAlmacenes.RowHeadersVisible = false;
			this._DGVAlmacenes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._DGVAlmacenes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._DGVAlmacenes.SuspenderRepintado = false;
			// 
			// Col_AlmNombre
			// 
			this.Col_AlmNombre.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_AlmNombre, "Col_AlmNombre");
			this.Col_AlmNombre.Name = "Col_AlmNombre";
			this.Col_AlmNombre.ReadOnly = true;
			// 
			// Col_AlmCategorias
			// 
			this.Col_AlmCategorias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_AlmCategorias, "Col_AlmCategorias");
			this.Col_AlmCategorias.Name = "Col_AlmCategorias";
			this.Col_AlmCategorias.ReadOnly = true;
			// 
			// Col_CerrarSesionMin
			// 
			this.Col_CerrarSesionMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_CerrarSesionMin, "Col_CerrarSesionMin");
			this.Col_CerrarSesionMin.Name = "Col_CerrarSesionMin";
			this.Col_CerrarSesionMin.ReadOnly = true;
			// 
			// Col_EditarSinTag
			// 
			this.Col_EditarSinTag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.NullValue = false;
			this.Col_EditarSinTag.DefaultCellStyle = dataGridViewCellStyle1;
			this.Col_EditarSinTag.FalseValue = null;
			resources.ApplyResources(this.Col_EditarSinTag, "Col_EditarSinTag");
			this.Col_EditarSinTag.IndeterminateValue = null;
			this.Col_EditarSinTag.Name = "Col_EditarSinTag";
			this.Col_EditarSinTag.ReadOnly = true;
			this.Col_EditarSinTag.TrueValue = null;
			// 
			// panelPT
			// 
			this.panelPT.BackColor = System.Drawing.Color.Transparent;
			this.panelPT.BotonBajarEnabled = false;
			resources.ApplyResources(this.panelPT, "panelPT");
			this.panelPT.BotonBajarVisible = false;
			this.panelPT.BotonEditarEnabled = false;
			this.panelPT.BotonEditarVisible = true;
			this.panelPT.BotonEliminarEnabled = false;
			this.panelPT.BotonEliminarVisible = true;
			this.panelPT.BotonExtra1Enabled = true;
			this.panelPT.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("panelPT.BotonExtra1Imagen")));
			this.panelPT.BotonExtra1Visible = false;
			this.panelPT.BotonExtra2Enabled = true;
			this.panelPT.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("panelPT.BotonExtra2Imagen")));
			this.panelPT.BotonExtra2Visible = false;
			this.panelPT.BotonNuevoEnabled = true;
			this.panelPT.BotonNuevoVisible = true;
			this.panelPT.BotonSubirEnabled = false;
			this.panelPT.BotonSubirVisible = false;
			this.panelPT.Controls.Add(this._DGVPT);
			this.panelPT.Imagen = null;
			this.panelPT.Name = "panelPT";
			this.panelPT.SoloLectura = false;
			this.panelPT.BotonEliminarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelPT_BotonEliminarPulsado);
			this.panelPT.BotonEditarPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelPT_BotonEditarPulsado);
			this.panelPT.BotonNuevoPulsado += new PGNucleo.PGControlPanelGestion.Delegate_BotonPulsado(this.panelPT_BotonNuevoPulsado);
			// 
			// _DGVPT
			// 
			this._DGVPT.AllowUserToAddRows = false;
			this._DGVPT.AllowUserToDeleteRows = false;
			this._DGVPT.AllowUserToResizeRows = false;
			this._DGVPT.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this._DGVPT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Col_PTMAC,
			this.Col_PTAlmacen});
			resources.ApplyResources(this._DGVPT, "_DGVPT");
			this._DGVPT.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Custom1;
			this._DGVPT.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)47;
			this._DGVPT.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVPT.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVPT.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Custom1;
			this._DGVPT.MultiSelect = false;
			this._DGVPT.Name = "_DGVPT";
			this._DGVPT.ReadOnly = true;
			this._DGVPT.RowHeadersVisible = false;
			this._DGVPT.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this._DGVPT.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._DGVPT.SuspenderRepintado = false;
			// 
			// Col_PTMAC
			// 
			this.Col_PTMAC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			resources.ApplyResources(this.Col_PTMAC, "Col_PTMAC");
			this.Col_PTMAC.Name = "Col_PTMAC";
			this.Col_PTMAC.ReadOnly = true;
			// 
			// Col_PTAlmacen
			// 
			this.Col_PTAlmacen.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Col_PTAlmacen, "Col_PTAlmacen");
			this.Col_PTAlmacen.Name = "Col_PTAlmacen";
			this.Col_PTAlmacen.ReadOnly = true;
			// 
			// FConfiguracion
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
			pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana1.NumPanel = 1;
			pgCategoriaVentana1.Panel = this.PanelCategoria2;
			pgCategoriaVentana1.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
			pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana2.NumPanel = 0;
			pgCategoriaVentana2.Panel = this.PanelCategoria1;
			pgCategoriaVentana2.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana3, "pgCategoriaVentana3");
			pgCategoriaVentana3.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana3.NumPanel = 2;
			pgCategoriaVentana3.Panel = this.PanelCategoria3;
			pgCategoriaVentana3.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana4, "pgCategoriaVentana4");
			pgCategoriaVentana4.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana4.NumPanel = 3;
			pgCategoriaVentana4.Panel = this.PanelCategoria4;
			pgCategoriaVentana4.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana5, "pgCategoriaVentana5");
			pgCategoriaVentana5.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana5.NumPanel = 4;
			pgCategoriaVentana5.Panel = this.PanelCategoria5;
			pgCategoriaVentana5.SoloLectura = false;
			resources.ApplyResources(pgCategoriaVentana6, "pgCategoriaVentana6");
			pgCategoriaVentana6.IncluirTituloEnDescripcion = true;
			pgCategoriaVentana6.NumPanel = 5;
			pgCategoriaVentana6.Panel = this.PanelCategoria6;
			pgCategoriaVentana6.SoloLectura = false;
			this.Categorias.Add(pgCategoriaVentana1);
			this.Categorias.Add(pgCategoriaVentana2);
			this.Categorias.Add(pgCategoriaVentana3);
			this.Categorias.Add(pgCategoriaVentana4);
			this.Categorias.Add(pgCategoriaVentana5);
			this.Categorias.Add(pgCategoriaVentana6);
			this.Name = "FConfiguracion";
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
			this.PanelCategoria1.ResumeLayout(false);
			this.PanelCategoria1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
			this.PanelCategoria2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
			this.PanelCategoria3.ResumeLayout(false);
			this.PanelCategoria3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
			this.PanelCategoria4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
			this.PanelCategoria5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
			this.PanelCategoria6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).EndInit();
			this.PanelGrupos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._DGVGrupos)).EndInit();
			this.panelTiposActivos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._DGVTiposActivos)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTipoActivo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbActivo)).EndInit();
			this.panelActivos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._DGVActivos)).EndInit();
			this._PGSupervisores.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._GridSupervisores)).EndInit();
			this.panelAlmacenes.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._DGVAlmacenes)).EndInit();
			this.panelPT.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._DGVPT)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private PAComun.ControlTipos _ControlTipos;
		private PGNucleo.PGControlPanelGestion PanelGrupos;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVGrupos;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Nombre;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Descripcion;
		private PGNucleo.PGControlPanelGestion panelTiposActivos;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVTiposActivos;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbTipoActivo;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cbActivo;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel labelLocalizaciones;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private PGNucleo.PGControlPanelGestion panelActivos;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVActivos;
		private PGNucleo.PGControlPanelGestion _PGSupervisores;
		private PGNucleo.Controles.PGDataGridEnPanel _GridSupervisores;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Login;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Supervisor;
		private PGNucleo.PGControlPanelGestion panelAlmacenes;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVAlmacenes;
		private PGNucleo.PGControlPanelGestion panelPT;
		private PGNucleo.Controles.PGDataGridEnPanel _DGVPT;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_AlmNombre;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_AlmCategorias;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn Col_CerrarSesionMin;
		private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn Col_EditarSinTag;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Grupo;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_NombreTipoAct;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_DescTipoAct;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Col_EsPadre;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_CategoriaActivos;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_TipoActivos;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_DescActivos;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_Perfil;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_ActivoPadre;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_PTMAC;
		private System.Windows.Forms.DataGridViewTextBoxColumn Col_PTAlmacen;
	}
}
