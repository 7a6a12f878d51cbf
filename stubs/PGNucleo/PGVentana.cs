// Stand-in (sustituto) de PGNucleo.PGVentana: la ventana del programa con una lista de categorías a la
// izquierda que muestra el panel de la categoría elegida (PanelCategoria1..20).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public class PGVentana : KryptonForm
    {
        /// <summary>Una categoría de la ventana: su título en la lista y el panel que muestra.</summary>
        public class PGCategoriaVentana
        {
            public string Titulo { get; set; } = "";
            public string Descripcion { get; set; } = "";
            public bool IncluirTituloEnDescripcion { get; set; }
            public int NumPanel { get; set; }
            public Control Panel { get; set; }
            public bool SoloLectura { get; set; }
        }

        public KryptonPanel PanelCategoria1, PanelCategoria2, PanelCategoria3, PanelCategoria4, PanelCategoria5,
            PanelCategoria6, PanelCategoria7, PanelCategoria8, PanelCategoria9, PanelCategoria10, PanelCategoria11,
            PanelCategoria12, PanelCategoria13, PanelCategoria14, PanelCategoria15, PanelCategoria16, PanelCategoria17,
            PanelCategoria18, PanelCategoria19, PanelCategoria20;
        /// <summary>El fondo del contenido: la cabecera de la categoría y los paneles de categoría.</summary>
        public KryptonPanel _PanelFondo;
        protected readonly KryptonPanel[] PanelesCategoria;
        protected readonly ListBox _LCategorias;
        protected readonly Label _LTituloCategoria;
        /// <summary>Barra inferior donde las ventanas derivadas ponen sus botones.</summary>
        protected readonly FlowLayoutPanel _PanelBotones;

        public List<PGCategoriaVentana> Categorias { get; } = new List<PGCategoriaVentana>();
        public PGToolTipVentana ToolTipVentana { get; } = new PGToolTipVentana();
        /// <summary>false solo en el diseñador: entonces las ventanas no crean sus controles.</summary>
        public bool InicializarComponentes { get; } = LicenseManager.UsageMode != LicenseUsageMode.Designtime;

        public PGVentana()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(900, 600);
            _PanelFondo = new KryptonPanel { Name = "_PanelFondo", Dock = DockStyle.Fill };
            _LTituloCategoria = new Label { Name = "_LTituloCategoria", Dock = DockStyle.Top, Height = 30, Padding = new Padding(6, 0, 0, 0),
                TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) };
            PanelesCategoria = new KryptonPanel[20];
            for (int i = 0; i < 20; i++)
                PanelesCategoria[i] = new KryptonPanel { Name = "PanelCategoria" + (i + 1), Dock = DockStyle.Fill, Visible = false };
            PanelCategoria1 = PanelesCategoria[0]; PanelCategoria2 = PanelesCategoria[1]; PanelCategoria3 = PanelesCategoria[2];
            PanelCategoria4 = PanelesCategoria[3]; PanelCategoria5 = PanelesCategoria[4]; PanelCategoria6 = PanelesCategoria[5];
            PanelCategoria7 = PanelesCategoria[6]; PanelCategoria8 = PanelesCategoria[7]; PanelCategoria9 = PanelesCategoria[8];
            PanelCategoria10 = PanelesCategoria[9]; PanelCategoria11 = PanelesCategoria[10]; PanelCategoria12 = PanelesCategoria[11];
            PanelCategoria13 = PanelesCategoria[12]; PanelCategoria14 = PanelesCategoria[13]; PanelCategoria15 = PanelesCategoria[14];
            PanelCategoria16 = PanelesCategoria[15]; PanelCategoria17 = PanelesCategoria[16]; PanelCategoria18 = PanelesCategoria[17];
            PanelCategoria19 = PanelesCategoria[18]; PanelCategoria20 = PanelesCategoria[19];
            _PanelFondo.Controls.AddRange(PanelesCategoria.Reverse().ToArray());
            _PanelFondo.Controls.Add(_LTituloCategoria);
            foreach (KryptonPanel p in PanelesCategoria) p.BringToFront();

            _LCategorias = new ListBox { Name = "_LCategorias", Dock = DockStyle.Left, Width = 200, IntegralHeight = false };
            _LCategorias.SelectedIndexChanged += (s, e) => MostrarCategoria(_LCategorias.SelectedIndex);
            _PanelBotones = new FlowLayoutPanel { Name = "_PanelBotones", Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            Controls.Add(_PanelFondo);
            Controls.Add(_LCategorias);
            Controls.Add(_PanelBotones);
        }

        /// <summary>El panel de una categoría: el suyo, o PanelCategoria(NumPanel + 1).</summary>
        protected Control PanelDe(PGCategoriaVentana c)
        {
            if (c.Panel != null) return c.Panel;
            return c.NumPanel >= 0 && c.NumPanel < 20 ? PanelesCategoria[c.NumPanel] : null;
        }

        /// <summary>Muestra el panel de la categoría de ese índice y oculta los demás.</summary>
        public void MostrarCategoria(int indice)
        {
            PGCategoriaVentana elegida = indice >= 0 && indice < Categorias.Count ? Categorias[indice] : null;
            Control panel = elegida == null ? null : PanelDe(elegida);
            foreach (Control p in PanelesCategoria.Concat(Categorias.Select(PanelDe)).Where(p => p != null && p != panel).Distinct())
                p.Visible = false;
            if (panel != null)
            {
                if (panel.Parent == null) _PanelFondo.Controls.Add(panel);
                panel.Dock = DockStyle.Fill;
                panel.Enabled = !elegida.SoloLectura;
                panel.Visible = true;
                panel.BringToFront();
            }
            _LTituloCategoria.Text = elegida == null ? "" : string.IsNullOrEmpty(elegida.Descripcion) ? elegida.Titulo
                : elegida.IncluirTituloEnDescripcion ? elegida.Titulo + ": " + elegida.Descripcion : elegida.Descripcion;
            if (_LCategorias.SelectedIndex != indice) _LCategorias.SelectedIndex = indice;
        }

        /// <summary>Llena la lista con los títulos de las categorías y elige la primera; después, el Load.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (InicializarComponentes)
            {
                _LCategorias.Items.Clear();
                foreach (PGCategoriaVentana c in Categorias) _LCategorias.Items.Add(c.Titulo ?? "");
                MostrarCategoria(Categorias.Count > 0 ? 0 : -1);
            }
            base.OnLoad(e);
        }

        /// <summary>Guarda; si falla, lo dice y devuelve false.</summary>
        protected static bool GuardarAvisandoError(Action guardar)
        {
            try
            {
                guardar();
                return true;
            }
            catch (Exception ex)
            {
                PGMessageBox.Error("No se han podido guardar los datos:" + Environment.NewLine + ex.Message, "Error al guardar");
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ToolTipVentana.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Las ayudas emergentes de una ventana: título y texto por control.</summary>
    public class PGToolTipVentana : IDisposable
    {
        private readonly ToolTip _ToolTip = new ToolTip();
        private readonly Dictionary<Control, string> _Titulos = new Dictionary<Control, string>(), _Textos = new Dictionary<Control, string>();

        public void SetTitulo(Control control, string titulo) { _Titulos[control] = titulo ?? ""; Aplicar(control); }
        public void SetTexto(Control control, string texto) { _Textos[control] = texto ?? ""; Aplicar(control); }
        public string GetTitulo(Control control) { string t; return _Titulos.TryGetValue(control, out t) ? t : ""; }
        public string GetTexto(Control control) { string t; return _Textos.TryGetValue(control, out t) ? t : ""; }

        private void Aplicar(Control control)
        {
            string titulo = GetTitulo(control), texto = GetTexto(control);
            _ToolTip.SetToolTip(control, titulo.Length == 0 ? texto : texto.Length == 0 ? titulo : titulo + Environment.NewLine + texto);
        }

        public void Dispose() { _ToolTip.Dispose(); }
    }
}
