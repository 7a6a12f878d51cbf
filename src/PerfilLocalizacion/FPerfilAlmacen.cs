/*
 * Edits one profile record in a window with two panels. The first panel has general fields through
 * a GestorClase bound to the profile and a checklist of worker groups. The second has a grid of
 * linked resources, each with minutes, a calendar and a three-state alarm choice. Load reads
 * calendars and groups, and EscribirDatosEnControles copies the profile into the controls.
 * LeerDatosDeControles copies edits back, parsing minutes and adding or removing group links. Grid
 * rows match records by resource ID, checklist items match _Grupos by position, and additions and
 * removals are queued on the shared data context DC.
 */
using BD;
using ComponentFactory.Krypton.Toolkit;
using Modulo_LocalizacionActivos.Properties;
using PAComun;
using PGNucleo;
using PGNucleo.Controles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Modulo_LocalizacionActivos.PerfilLocalizacion
{
    public class FPerfilAlmacen : PGVentanaEntidad, PGIFormularioEntidad
    {
        /// <summary>
        /// A nullable bool gives the alarm column three choices: blank (null), yes and no. A stored
        /// null therefore shows as the blank entry rather than failing to match.
        /// </summary>
        public struct ComboOpcion
        {
            public bool? Value { get; set; }
            public string Text { get; set; }
        }
        #region Variables
        /// <summary>
        /// Cast with "as", so it yields null if Entidad holds any other type.
        /// </summary>
        private Entidad_PerfilAlmacen MiEntidad { get { return Entidad as Entidad_PerfilAlmacen; } }
        private List<PAC_Calendario> _BDCalendarios = null;
        private List<TRA_GrupoTrabajador> _Grupos = null;
        /// <summary>
        /// Filled once in the constructor and used as the data source of the alarm column.
        /// </summary>
        private List<ComboOpcion> _CBAntena = new List<ComboOpcion>();
        #endregion

        #region Controles
        private IContainer components = null;
        private GestorClase _GCPerfil;
        private KryptonCheckedListBox _LBAcompañantes;
        private PGControlPanelGestion _PGLectores;
        private PGDataGridEnPanel _GridAntenas;
        private KryptonHeader kryptonHeader1;
        private KryptonWrapLabel kryptonWrapLabel1;
        private DataGridViewTextBoxColumn _GridAntenas_IDZona;
        private DataGridViewTextBoxColumn _GridAntenas_Zona;
        private DataGridViewTextBoxColumn _GridAntenas_Tipo;
        private DataGridViewComboBoxColumn _GridAntenas_Calendario;
        private DataGridViewComboBoxColumn _GridAntenas_Alarma;
        #endregion

        //*************************************************************
        //Constructor de la ventana
        public FPerfilAlmacen()
        {
            // When the base reports that components are not to be built, no controls exist and
            // _CBAntena stays empty.
            if (!InicializarComponentes)
                return;
            InitializeComponent();
            _CBAntena.Add(new ComboOpcion { Text = "", Value = null });
            _CBAntena.Add(new ComboOpcion { Text = Resources.Si, Value = true });
            _CBAntena.Add(new ComboOpcion { Text = Resources.No, Value = false });
        }
        //*************************************************************

        private void FPerfilLocalizacion_Load(object sender, EventArgs e)
        {
            // Must run before the loop, because it is what sets _Grupos.
            ActualizarTablas();
            // Items are added in _Grupos order, which the write and read methods index by
            // position.
            foreach (TRA_GrupoTrabajador g in _Grupos)
                _LBAcompañantes.Items.Add(g.Nombre);
        }

        private void ActualizarTablas()
        {
            // A fresh query on every call, so Actualizar picks up calendars and groups changed
            // elsewhere.
            _BDCalendarios = MiEntidad.DC.PAC_Calendarios.OrderBy(c => c.Nombre).ToList();
            // An empty calendar becomes the first choice of the grid's calendar column.
            _BDCalendarios.Insert(0, new PAC_Calendario());
            _Grupos = MiEntidad.DC.TRA_GrupoTrabajadors.OrderBy(g => g.Nombre).ToList();

            _GridAntenas_Calendario.DisplayMember = "Nombre";
            _GridAntenas_Calendario.ValueMember = "ID";
            // Cells of this column hold calendar IDs and show the matching Nombre.
            _GridAntenas_Calendario.DataSource = _BDCalendarios;

            _GridAntenas_Alarma.DisplayMember = "Text";
            _GridAntenas_Alarma.ValueMember = "Value";
            // Cells of this column hold the bool? Value of a ComboOpcion and show its Text.
            _GridAntenas_Alarma.DataSource = _CBAntena;

            (_GCPerfil["PAC_Calendario"] as GestorClase.CampoCombo).SetDataSource(MiEntidad.DC.PAC_Calendarios.ToList(), "Nombre");
        }

        //*************************************************************
        //Funciones de PGIFormularioEntidad
        public Type ClaseEntidad { get { return typeof(Entidad_PerfilAlmacen); } }

        public void EscribirDatosEnControles()
        {
            (_GCPerfil["PAC_Calendario"] as GestorClase.CampoCombo).SetDataSource(MiEntidad.DC.PAC_Calendarios.ToList(), "Nombre");
            // The profile is attached first so that the following call has an object to read from.
            _GCPerfil.Objeto = MiEntidad._PerfilBD;
            _GCPerfil.EscribirDatosEnControles();

            // Cleared because this method runs again after each add, and rows would otherwise be
            // duplicated.
            _GridAntenas.Rows.Clear();
            foreach (ACT_Perfil_Recurso z in MiEntidad._PerfilBD.ACT_Perfil_Recursos)
            {
                CrearNuevaRowAntena(z);
            }
            // The designer makes the grid read-only (the ReadOnly it gives the columns does not
            // count while the grid is), so editing is switched on here only after the data is
            // loaded, column by column. Name and ID stay read-only.
            _GridAntenas.ReadOnly = false;
            _GridAntenas_IDZona.ReadOnly = true;
            _GridAntenas_Zona.ReadOnly = true;
            _GridAntenas_Tipo.ReadOnly = false;
            _GridAntenas_Calendario.ReadOnly = false;
            _GridAntenas_Alarma.ReadOnly = false;

            // Relies on _LBAcompañantes having one item per group in the same order as _Grupos, as
            // filled in the Load handler and in Actualizar. If the list is reloaded without refilling
            // the items, the indexes drift.
            for (int index = 0; index < _Grupos.Count; index++)
            {
                TRA_GrupoTrabajador g = _Grupos[index];
                // The group is checked when the profile has a link with that group's ID.
                _LBAcompañantes.SetItemChecked(index,
                    MiEntidad._PerfilBD.ACT_Perfil_GrupoTrabajadores.Any(gr => gr.IDGrupoTrabajador == g.ID));
            }
            (_GCPerfil["PAC_Calendario"] as GestorClase.CampoCombo).SetDataSource(MiEntidad.DC.PAC_Calendarios.ToList(), "Nombre");
        }

        /// <summary>
        /// Fills a new row by column Index, so the cells do not depend on the column order in the
        /// grid.
        /// </summary>
        private void CrearNuevaRowAntena(ACT_Perfil_Recurso bdPerfilZona)
        {
            int rowIndex = _GridAntenas.Rows.Add();
            _GridAntenas[_GridAntenas_IDZona.Index, rowIndex].Value = bdPerfilZona.IDRecurso;
            _GridAntenas[_GridAntenas_Zona.Index, rowIndex].Value = bdPerfilZona.REC_Recurso.Nombre;
            _GridAntenas[_GridAntenas_Tipo.Index, rowIndex].Value = bdPerfilZona.NumMinutos;
            _GridAntenas[_GridAntenas_Calendario.Index, rowIndex].Value = bdPerfilZona.IDCalendario;
            _GridAntenas[_GridAntenas_Alarma.Index, rowIndex].Value = bdPerfilZona.AlarmaFueraCalendario;
        }


        /// <summary>
        /// Writes the general fields first, then the grid rows, matched to records by resource ID
        /// rather than by row position, then the group links.
        /// </summary>
        public void LeerDatosDeControles()
        {
            _GCPerfil.LeerDatosDeControles();

            foreach (DataGridViewRow row in _GridAntenas.Rows.Cast<DataGridViewRow>())
            {
                ACT_Perfil_Recurso z = MiEntidad._PerfilBD.ACT_Perfil_Recursos.FirstOrDefault(pr => pr.IDRecurso == (int)row.Cells[_GridAntenas_IDZona.Name].Value);
                if (z != null)
                {
                    // Both cells hold raw values from combo columns whose ValueMember is an ID or
                    // a bool?, so the casts carry them straight into the record.
                    z.IDCalendario = (int?)row.Cells[_GridAntenas_Calendario.Name].Value;
                    z.AlarmaFueraCalendario = (bool?)row.Cells[_GridAntenas_Alarma.Name].Value;
                    // Concatenating with "" turns a null cell into an empty string instead of
                    // throwing.
                    string rewrite = "" + row.Cells[_GridAntenas_Tipo.Name].Value;
                    // Strips everything but digits, the two decimal separators, spaces and minus.
                    Regex rgx = new Regex("[^0-9., -]");
                    rewrite = rgx.Replace(rewrite, "");
                    int commaPos = rewrite.IndexOf(',');
                    int pointPos = rewrite.IndexOf('.');
                    // Keeps only the part before the first separator, so fractions are dropped
                    // rather than rounded: "12,5" and "12.5" both give 12, and "1.234,5" gives 1.
                    if (commaPos > 0)
                    {
                        // The check is > 0, so a separator at position 0 is left in place and the
                        // parse below fails.
                        rewrite = rewrite.Substring(0, commaPos);
                    }
                    if (pointPos > 0)
                    {
                        // Cuts at the point only if it comes first or there is no comma. With
                        // "1,234.5" the comma cut gives "1", and the point at position 5 is not
                        // before the comma, so "1" stays.
                        if (pointPos < commaPos || commaPos < 0)
                        {
                            rewrite = rewrite.Substring(0, pointPos);
                        }
                    }
                    // An empty cell, or one whose text is not a whole number (such as ",5", "1 2"
                    // or "12-"), stores null minutes instead of zero.
                    int minutos;
                    // The default integer parse accepts surrounding spaces and a leading minus.
                    // "12 min" is stripped to "12 " and stores 12, and "-5" stores -5.
                    if (int.TryParse(rewrite, out minutos))
                    {
                        z.NumMinutos = minutos;
                    }
                    else
                    {
                        z.NumMinutos = null;
                    }
                }
            }

            // Syncs the links with the checklist by position: checked with no link adds one,
            // unchecked with a link removes it, and the other two cases change nothing.
            for (int index = 0; index < _Grupos.Count; index++)
            {
                TRA_GrupoTrabajador g = _Grupos[index];
                ACT_Perfil_GrupoTrabajadore gr = MiEntidad._PerfilBD.ACT_Perfil_GrupoTrabajadores.FirstOrDefault(
                    pg => pg.IDGrupoTrabajador == g.ID);
                if (_LBAcompañantes.GetItemChecked(index) && gr == null)
                {//Esta checkado y no estaba, hay que añadirlo
                    gr = new ACT_Perfil_GrupoTrabajadore();
                    gr.IDGrupoTrabajador = g.ID;
                    gr.IDPerfil = MiEntidad._PerfilBD.ID;
                    MiEntidad._PerfilBD.ACT_Perfil_GrupoTrabajadores.Add(gr);
                }
                else if (!_LBAcompañantes.GetItemChecked(index) && gr != null)
                {
                    //Esta sin checkar y estaba, hay que quitarlo
                    MiEntidad._PerfilBD.ACT_Perfil_GrupoTrabajadores.Remove(gr);
                    // Removed from the profile's collection and also queued for deletion when the
                    // context submits.
                    MiEntidad.DC.ACT_Perfil_GrupoTrabajadores.DeleteOnSubmit(gr);
                }
            }
        }

        public bool ValidarControles()
        {
            // Accepts every state of the controls; no check is made here.
            return true;
        }
        //*************************************************************

        public override void Actualizar()
        {
            // Base refresh first, then fresh tables, then a refilled checklist, so the indexes
            // match _Grupos before the data is written.
            base.Actualizar();
            ActualizarTablas();
            // The groups were read again, so the checklist is refilled and checked to match them.
            _LBAcompañantes.Items.Clear();
            foreach (TRA_GrupoTrabajador g in _Grupos)
                _LBAcompañantes.Items.Add(g.Nombre);
            EscribirDatosEnControles();
        }

        //*******************************************
        private void _PGLectores_BotonNuevoPulsado(object sender)
        {
            // Opens a modal search and returns the rows the user picked. An empty selection adds
            // nothing and shows no message.
            List<DataRow> l = PGBuscador.BuscarDataRowsModal(PAComun.Buscadores.DeRecursos(-32));
            int repes = 0;
            foreach (DataRow row in l)
            {
                // Resources already linked to the profile are skipped and counted for the message
                // below.
                if ((MiEntidad._PerfilBD.ACT_Perfil_Recursos.FirstOrDefault(z => z.IDRecurso == (int)row["ID"])) != null)
                {
                    repes++;
                    continue;
                }
                ACT_Perfil_Recurso zona = new ACT_Perfil_Recurso();
                // First throws if no resource in the context has the picked ID.
                zona.REC_Recurso = MiEntidad.DC.REC_Recursos.First(z => z.ID == (int)row["ID"]);
                zona.ACT_Perfil = MiEntidad._PerfilBD;
                zona.NumMinutos = 0;
                zona.IDCalendario = -2;	
                MiEntidad._PerfilBD.ACT_Perfil_Recursos.Add(zona);
                // Queued for insertion when the context submits, besides being added to the
                // profile's collection.
                MiEntidad.DC.ACT_Perfil_Recursos.InsertOnSubmit(zona);
            }

            // The text depends on whether all picks or only some were repeats, and on whether
            // there was one repeat or more. With three picks and one repeat, the text begins with
            // UnaDeLasAntenasSeleccionadas.
            if (repes > 0)
            {
                string text = "";
                if (repes == l.Count)
                {
                    if (repes == 1)
                    {
                        text = Resources.LaAntenaSeleccionada + " " + Resources.YaExistiaEnLaListaYNoSeHaAnadido;
                    }
                    else
                    {
                        text = Resources.LasAntenasSeleccionadas + " " + Resources.YaExistianEnLaListaYNoSeHanAnadido;
                    }
                }
                else
                {
                    if (repes == 1)
                    {
                        text = Resources.UnaDeLasAntenasSeleccionadas + " " + Resources.YaExistiaEnLaListaYNoSeHaAnadido;
                    }
                    else
                    {
                        text = Resources.AlgunasDeLasAntenasSeleccionadas + " " + Resources.YaExistianEnLaListaYNoSeHanAnadido;
                    }
                }
                PGMessageBox.Avisar(text);
            }

            // The read comes before the rebuild so that unsaved edits in the grid cells and in the
            // checklist survive. Without it, the rebuilt rows would show the stored values again.
            LeerDatosDeControles();
            EscribirDatosEnControles();
        }

        private void _PGLectores_BotonEliminarPulsado(object sender)
        {
            // The selection is copied to a list first because removing rows changes SelectedRows
            // while it is being enumerated.
            foreach (DataGridViewRow row in _GridAntenas.SelectedRows.Cast<DataGridViewRow>().ToList())
            {
                // Finds the cell by column Index here, where LeerDatosDeControles uses the column
                // Name.
                ACT_Perfil_Recurso z = MiEntidad._PerfilBD.ACT_Perfil_Recursos.FirstOrDefault(pr => pr.IDRecurso == (int)row.Cells[_GridAntenas_IDZona.Index].Value);
                if (z != null)
                {
                    MiEntidad._PerfilBD.ACT_Perfil_Recursos.Remove(z);
                    MiEntidad.DC.ACT_Perfil_Recursos.DeleteOnSubmit(z);
                }
                // The row is removed even when no matching record is found.
                _GridAntenas.Rows.Remove(row);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. GestorClase gets eight fields bound to BD.ACT_Perfil, and the grid
        /// starts read-only until data is written. The add and remove buttons and Load are wired to
        /// the handlers above, and two window categories are created for the first two panels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GestorClase.CampoNumero campoNumero1 = new GestorClase.CampoNumero();
            GestorClase.CampoTexto campoTexto1 = new GestorClase.CampoTexto();
            GestorClase.CampoTexto campoTexto2 = new GestorClase.CampoTexto();
            GestorClase.CampoNumero campoNumero2 = new GestorClase.CampoNumero();
            GestorClase.CampoNumero campoNumero3 = new GestorClase.CampoNumero();
            GestorClase.CampoCombo campoCombo1 = new GestorClase.CampoCombo();
            GestorClase.CampoCheck campoCheck1 = new GestorClase.CampoCheck();
            GestorClase.CampoCheck campoCheck2 = new GestorClase.CampoCheck();
            GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new GestorClase.OrigenDatos_Objeto();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPerfilAlmacen));
            PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGVentana.PGCategoriaVentana();
            PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGVentana.PGCategoriaVentana();
            this._GCPerfil = new GestorClase();
            this._LBAcompañantes = new KryptonCheckedListBox();
            this._PGLectores = new PGControlPanelGestion();
            this._GridAntenas = new PGDataGridEnPanel();
            this._GridAntenas_IDZona = new DataGridViewTextBoxColumn();
            this._GridAntenas_Zona = new DataGridViewTextBoxColumn();
            this._GridAntenas_Tipo = new DataGridViewTextBoxColumn();
            this._GridAntenas_Calendario = new DataGridViewComboBoxColumn();
            this._GridAntenas_Alarma = new DataGridViewComboBoxColumn();
            this.kryptonHeader1 = new KryptonHeader();
            this.kryptonWrapLabel1 = new KryptonWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this._GCPerfil)).BeginInit();
            this._PGLectores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GridAntenas)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this.kryptonHeader1);
            this.PanelCategoria1.Controls.Add(this.kryptonWrapLabel1);
            this.PanelCategoria1.Controls.Add(this._LBAcompañantes);
            this.PanelCategoria1.Controls.Add(this._GCPerfil);
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this._PGLectores);
            // 
            // _GCPerfil
            // 
            this._GCPerfil.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCPerfil.BackColor = System.Drawing.Color.Transparent;
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Maximo = null;
            campoNumero1.Minimo = null;
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.SeparadorMAC = ':';
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.ValorInicial = null;
            campoTexto2.Altura = 100;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.MultiLinea = true;
            campoTexto2.Nombre = "Descripcion";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.SeparadorMAC = ':';
            campoTexto2.Tag = null;
            campoTexto2.Tamano = 300;
            campoTexto2.ValorInicial = null;
            campoNumero2.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero2, "campoNumero2");
            campoNumero2.Maximo = null;
            campoNumero2.Minimo = null;
            campoNumero2.Nombre = "IDCalendario";
            campoNumero2.SeparacionVertical = 3;
            campoNumero2.SeparadorMAC = ':';
            campoNumero2.Tag = null;
            campoNumero2.ValorInicial = null;
            campoNumero2.Visible = false;
            campoNumero3.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero3, "campoNumero3");
            campoNumero3.Maximo = null;
            campoNumero3.Minimo = null;
            campoNumero3.Nombre = "Minutos";
            campoNumero3.Obligatorio = true;
            campoNumero3.SeparacionVertical = 3;
            campoNumero3.SeparadorMAC = ':';
            campoNumero3.Tag = null;
            campoNumero3.ValorInicial = null;
            campoCombo1.DisplayMember = "";
            campoCombo1.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "PAC_Calendario";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            campoCheck1.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck1, "campoCheck1");
            campoCheck1.Nombre = "AlarmaFueraCalendario";
            campoCheck1.SeparacionVertical = 3;
            campoCheck1.Tag = null;
            campoCheck1.ValorInicial = false;
            campoCheck2.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck2, "campoCheck2");
            campoCheck2.Nombre = "AlarmaAntenaDesconocida";
            campoCheck2.SeparacionVertical = 3;
            campoCheck2.Tag = null;
            campoCheck2.ValorInicial = false;
            this._GCPerfil.Configuracion.Add(campoNumero1);
            this._GCPerfil.Configuracion.Add(campoTexto1);
            this._GCPerfil.Configuracion.Add(campoTexto2);
            this._GCPerfil.Configuracion.Add(campoNumero2);
            this._GCPerfil.Configuracion.Add(campoNumero3);
            this._GCPerfil.Configuracion.Add(campoCombo1);
            this._GCPerfil.Configuracion.Add(campoCheck1);
            this._GCPerfil.Configuracion.Add(campoCheck2);
            this._GCPerfil.ImagenCabecera = null;
            resources.ApplyResources(this._GCPerfil, "_GCPerfil");
            this._GCPerfil.MostrarCabecera = true;
            this._GCPerfil.MostrarColumnaChecks = false;
            this._GCPerfil.Name = "_GCPerfil";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_Perfil,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCPerfil.OrigenDatos = origenDatos_Objeto1;
            this._GCPerfil.SeparacionCabecera = 13;
            this._GCPerfil.SeparacionVertical = 3;
            this._GCPerfil.SoloLectura = false;
            // 
            // _LBAcompañantes
            // 
            this._LBAcompañantes.CheckOnClick = true;
            resources.ApplyResources(this._LBAcompañantes, "_LBAcompañantes");
            this._LBAcompañantes.Name = "_LBAcompañantes";
            // 
            // _PGLectores
            // 
            resources.ApplyResources(this._PGLectores, "_PGLectores");
            this._PGLectores.BackColor = System.Drawing.Color.Transparent;
            this._PGLectores.BotonBajarEnabled = false;
            this._PGLectores.BotonBajarVisible = false;
            this._PGLectores.BotonEditarEnabled = false;
            this._PGLectores.BotonEditarVisible = false;
            this._PGLectores.BotonEliminarEnabled = false;
            this._PGLectores.BotonEliminarVisible = true;
            this._PGLectores.BotonExtra1Enabled = true;
            this._PGLectores.BotonExtra1Imagen = ((System.Drawing.Image)(resources.GetObject("_PGLectores.BotonExtra1Imagen")));
            this._PGLectores.BotonExtra1Visible = false;
            this._PGLectores.BotonExtra2Enabled = true;
            this._PGLectores.BotonExtra2Imagen = ((System.Drawing.Image)(resources.GetObject("_PGLectores.BotonExtra2Imagen")));
            this._PGLectores.BotonExtra2Visible = false;
            this._PGLectores.BotonNuevoEnabled = true;
            this._PGLectores.BotonNuevoVisible = true;
            this._PGLectores.BotonSubirEnabled = false;
            this._PGLectores.BotonSubirVisible = false;
            this._PGLectores.Controls.Add(this._GridAntenas);
            this._PGLectores.Imagen = null;
            this._PGLectores.Name = "_PGLectores";
            this._PGLectores.SoloLectura = false;
            this._PGLectores.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PGLectores_BotonEliminarPulsado);
            this._PGLectores.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado(this._PGLectores_BotonNuevoPulsado);
            // 
            // _GridAntenas
            // 
            this._GridAntenas.AllowUserToAddRows = false;
            this._GridAntenas.AllowUserToDeleteRows = false;
            this._GridAntenas.AllowUserToResizeRows = false;
            this._GridAntenas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this._GridAntenas.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this._GridAntenas.Columns.AddRange(new DataGridViewColumn[] {
            this._GridAntenas_IDZona,
            this._GridAntenas_Zona,
            this._GridAntenas_Tipo,
            this._GridAntenas_Calendario,
            this._GridAntenas_Alarma});
            resources.ApplyResources(this._GridAntenas, "_GridAntenas");
            this._GridAntenas.EditMode = DataGridViewEditMode.EditOnEnter;
            this._GridAntenas.GridStyles.Style = DataGridViewStyle.Custom1;
            this._GridAntenas.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundCustom1;
            this._GridAntenas.GridStyles.StyleColumn = GridStyle.Custom1;
            this._GridAntenas.GridStyles.StyleDataCells = GridStyle.Custom1;
            this._GridAntenas.GridStyles.StyleRow = GridStyle.Custom1;
            this._GridAntenas.MultiSelect = false;
            this._GridAntenas.Name = "_GridAntenas";
            this._GridAntenas.ReadOnly = true;
            this._GridAntenas.RowHeadersVisible = false;
            this._GridAntenas.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this._GridAntenas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // _GridAntenas_IDZona
            // 
            resources.ApplyResources(this._GridAntenas_IDZona, "_GridAntenas_IDZona");
            this._GridAntenas_IDZona.Name = "_GridAntenas_IDZona";
            this._GridAntenas_IDZona.ReadOnly = true;
            // 
            // _GridAntenas_Zona
            // 
            this._GridAntenas_Zona.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this._GridAntenas_Zona.FillWeight = 30F;
            resources.ApplyResources(this._GridAntenas_Zona, "_GridAntenas_Zona");
            this._GridAntenas_Zona.Name = "_GridAntenas_Zona";
            this._GridAntenas_Zona.ReadOnly = true;
            // 
            // _GridAntenas_Tipo
            // 
            this._GridAntenas_Tipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this._GridAntenas_Tipo.FillWeight = 30F;
            resources.ApplyResources(this._GridAntenas_Tipo, "_GridAntenas_Tipo");
            this._GridAntenas_Tipo.Name = "_GridAntenas_Tipo";
            this._GridAntenas_Tipo.ReadOnly = true;
            // 
            // _GridAntenas_Calendario
            // 
            this._GridAntenas_Calendario.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this._GridAntenas_Calendario.FillWeight = 40F;
            resources.ApplyResources(this._GridAntenas_Calendario, "_GridAntenas_Calendario");
            this._GridAntenas_Calendario.Name = "_GridAntenas_Calendario";
            this._GridAntenas_Calendario.ReadOnly = true;
            // 
            // _GridAntenas_Alarma
            // 
            resources.ApplyResources(this._GridAntenas_Alarma, "_GridAntenas_Alarma");
            this._GridAntenas_Alarma.Name = "_GridAntenas_Alarma";
            this._GridAntenas_Alarma.ReadOnly = true;
            // 
            // kryptonHeader1
            // 
            resources.ApplyResources(this.kryptonHeader1, "kryptonHeader1");
            this.kryptonHeader1.HeaderStyle = HeaderStyle.Custom2;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Values.Description = resources.GetString("kryptonHeader1.Values.Description");
            this.kryptonHeader1.Values.Heading = resources.GetString("kryptonHeader1.Values.Heading");
            this.kryptonHeader1.Values.Image = null;
            // 
            // kryptonWrapLabel1
            // 
            resources.ApplyResources(this.kryptonWrapLabel1, "kryptonWrapLabel1");
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            // 
            // FPerfilAlmacen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 1;
            pgCategoriaVentana2.Panel = this.PanelCategoria2;
            pgCategoriaVentana2.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.Name = "FPerfilAlmacen";
            this.Load += new System.EventHandler(this.FPerfilLocalizacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this._GCPerfil)).EndInit();
            this._PGLectores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GridAntenas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
