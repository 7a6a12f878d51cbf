// Stand-in (sustituto) de PGNucleo.PGControlPanelGestion y PGNucleo.Controles.PGDataGridEnPanel: panel de
// gestión de una lista (botones Nuevo, Editar, Eliminar, ... sobre su rejilla).
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    /// <summary>Una barra de botones ("_BNuevo", "_BEditar", "_BEliminar", "_BSubir", "_BBajar", "_BExtra1",
    /// "_BExtra2") encima de la rejilla que el diseñador le añade con Controls.Add. Editar y Eliminar están
    /// activos mientras la rejilla tiene fila actual.</summary>
    public class PGControlPanelGestion : Panel
    {
        public delegate void Delegate_BotonPulsado(object sender);

        public event Delegate_BotonPulsado BotonNuevoPulsado;
        public event Delegate_BotonPulsado BotonEditarPulsado;
        public event Delegate_BotonPulsado BotonEliminarPulsado;

        private const int Nuevo = 0, Editar = 1, Eliminar = 2, Subir = 3, Bajar = 4, Extra1 = 5, Extra2 = 6;
        private readonly KryptonButton[] _Botones = new KryptonButton[7];
        private readonly bool[] _Visible = { true, true, true, false, false, false, false };
        private readonly bool[] _Enabled = { true, true, true, true, true, true, true };
        private readonly FlowLayoutPanel _Barra;
        private DataGridView _Grid;
        private bool _SoloLectura;

        public PGControlPanelGestion()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _Barra = new FlowLayoutPanel { Name = "_PanelBotones", Dock = DockStyle.Top, Height = 32, WrapContents = false, BackColor = Color.Transparent };
            string[] nombres = { "Nuevo", "Editar", "Eliminar", "Subir", "Bajar", "Extra1", "Extra2" };
            string[] textos = { "Nuevo", "Editar", "Eliminar", "Subir", "Bajar", "", "" };
            for (int i = 0; i < 7; i++)
            {
                _Botones[i] = new KryptonButton { Name = "_B" + nombres[i], Text = textos[i], AutoSize = true, Height = 26 };
                _Barra.Controls.Add(_Botones[i]);
            }
            _Botones[Nuevo].Click += (s, e) => { if (BotonNuevoPulsado != null) BotonNuevoPulsado(this); };
            _Botones[Editar].Click += (s, e) => { if (BotonEditarPulsado != null) BotonEditarPulsado(this); };
            _Botones[Eliminar].Click += (s, e) => { if (BotonEliminarPulsado != null) BotonEliminarPulsado(this); };
            Controls.Add(_Barra);
            ActualizarBotones();
        }

        /// <summary>La rejilla añadida por el diseñador ocupa el resto del panel.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var grid = e.Control as DataGridView;
            if (grid == null || _Grid != null) return;
            _Grid = grid;
            grid.Dock = DockStyle.Fill;
            grid.BringToFront();
            grid.CurrentCellChanged += (s, a) => ActualizarBotones();
            grid.SelectionChanged += (s, a) => ActualizarBotones();
            grid.RowsAdded += (s, a) => ActualizarBotones();
            grid.RowsRemoved += (s, a) => ActualizarBotones();
            grid.CellDoubleClick += (s, a) => { if (a.RowIndex >= 0 && _Visible[Editar] && _Botones[Editar].Enabled && BotonEditarPulsado != null) BotonEditarPulsado(this); };
            ActualizarBotones();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_Grid != null && _Grid.Dock != DockStyle.Fill) _Grid.Dock = DockStyle.Fill;
            base.OnLayout(levent);
        }

        private void ActualizarBotones()
        {
            bool hayFila = _Grid != null && _Grid.CurrentRow != null;
            for (int i = 0; i < 7; i++)
            {
                bool activo = (i == Editar || i == Eliminar) && _Grid != null ? hayFila : _Enabled[i];
                _Botones[i].Enabled = activo && !_SoloLectura;
                _Botones[i].Visible = _Visible[i];
            }
        }

        private void Poner(bool[] valores, int i, bool valor) { valores[i] = valor; ActualizarBotones(); }

        public bool BotonNuevoVisible { get { return _Visible[Nuevo]; } set { Poner(_Visible, Nuevo, value); } }
        public bool BotonEditarVisible { get { return _Visible[Editar]; } set { Poner(_Visible, Editar, value); } }
        public bool BotonEliminarVisible { get { return _Visible[Eliminar]; } set { Poner(_Visible, Eliminar, value); } }
        public bool BotonSubirVisible { get { return _Visible[Subir]; } set { Poner(_Visible, Subir, value); } }
        public bool BotonBajarVisible { get { return _Visible[Bajar]; } set { Poner(_Visible, Bajar, value); } }
        public bool BotonExtra1Visible { get { return _Visible[Extra1]; } set { Poner(_Visible, Extra1, value); } }
        public bool BotonExtra2Visible { get { return _Visible[Extra2]; } set { Poner(_Visible, Extra2, value); } }
        public bool BotonNuevoEnabled { get { return _Enabled[Nuevo]; } set { Poner(_Enabled, Nuevo, value); } }
        public bool BotonEditarEnabled { get { return _Enabled[Editar]; } set { Poner(_Enabled, Editar, value); } }
        public bool BotonEliminarEnabled { get { return _Enabled[Eliminar]; } set { Poner(_Enabled, Eliminar, value); } }
        public bool BotonSubirEnabled { get { return _Enabled[Subir]; } set { Poner(_Enabled, Subir, value); } }
        public bool BotonBajarEnabled { get { return _Enabled[Bajar]; } set { Poner(_Enabled, Bajar, value); } }
        public bool BotonExtra1Enabled { get { return _Enabled[Extra1]; } set { Poner(_Enabled, Extra1, value); } }
        public bool BotonExtra2Enabled { get { return _Enabled[Extra2]; } set { Poner(_Enabled, Extra2, value); } }
        public Image BotonExtra1Imagen { get { return _Botones[Extra1].Image; } set { _Botones[Extra1].Image = value; } }
        public Image BotonExtra2Imagen { get { return _Botones[Extra2].Image; } set { _Botones[Extra2].Image = value; } }
        public Image Imagen { get; set; }
        public bool SoloLectura { get { return _SoloLectura; } set { _SoloLectura = value; ActualizarBotones(); } }
    }
}

namespace PGNucleo.Controles
{
    /// <summary>La rejilla de un PGControlPanelGestion.</summary>
    public class PGDataGridEnPanel : KryptonDataGridView
    {
        public bool SuspenderRepintado { get; set; }
    }
}
