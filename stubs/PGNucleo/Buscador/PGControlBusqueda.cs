// Stand-in (sustituto) del buscador de PGNucleo: el control de los criterios de una búsqueda (un GestorClase)
// y de la elección del modo de visualización.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo.Clases.Areas.PGBuscador;

namespace PGNucleo.Controles
{
    public class PGControlBusqueda : UserControl
    {
        public delegate void Delegate_ModoVisualizacionCambiado(object sender, PGModoVisualizacionBuscador modo);
        public event Delegate_ModoVisualizacionCambiado ModoVisualizacionCambiado;

        private readonly Panel _PanelModo;
        private readonly KryptonComboBox _CBModo;
        private readonly ToolTip _Ayuda = new ToolTip();
        private PGModoVisualizacionBuscador _Modo;

        public PGControlBusqueda()
        {
            GestorClase = new GestorClase { Name = "_GestorClase", Dock = DockStyle.Fill, BackColor = Color.Transparent };
            _PanelModo = new Panel { Name = "_PanelModo", Dock = DockStyle.Top, Height = 28, Visible = false, BackColor = Color.Transparent };
            _CBModo = new KryptonComboBox { Name = "_CBModo", Location = new Point(110, 3), Width = 150 };
            _PanelModo.Controls.Add(new Label { Text = "Visualización:", Location = new Point(3, 6), AutoSize = true, BackColor = Color.Transparent });
            _PanelModo.Controls.Add(_CBModo);
            _CBModo.SelectedIndexChanged += (s, e) =>
            {
                var modo = _CBModo.SelectedItem as PGModoVisualizacionBuscador;
                if (modo == null) return;
                _Modo = modo;
                if (ModoVisualizacionCambiado != null) ModoVisualizacionCambiado(this, modo);
            };
            Controls.Add(GestorClase);
            Controls.Add(_PanelModo);
        }

        // Los criterios: un campo por campo de búsqueda, con el nombre de su columna.
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GestorClase GestorClase { get; private set; }

        // El modo elegido; al escribir una configuración se elige este si es uno de los suyos, y si no el primero.
        public PGModoVisualizacionBuscador ModoVisualizacionActual
        {
            get { return _Modo; }
            set { _Modo = value; if (value != null && _CBModo.Items.Contains(value)) _CBModo.SelectedItem = value; }
        }

        // Pone los campos de búsqueda de la configuración, con sus valores, y sus modos de visualización.
        public void EscribirConfiguracion(PGConfigBuscadorSQL config)
        {
            foreach (GestorClase.Campo viejo in GestorClase.Configuracion) { viejo.Control.Dispose(); viejo.ControlEtiqueta.Dispose(); }
            GestorClase.Configuracion.Clear();
            foreach (PGCampoBusqueda cb in config.CamposBusqueda)
            {
                GestorClase.Campo campo = cb.CrearCampo();
                if (!string.IsNullOrEmpty(cb.TextoAyuda)) _Ayuda.SetToolTip(campo.Control, cb.TextoAyuda);
                GestorClase.Configuracion.Add(campo);
            }
            GestorClase.Visible = config.BusquedaPorCamposActiva;

            PGModoVisualizacionBuscador elegido = config.ModosVisualizacion.Contains(_Modo) ? _Modo : config.ModosVisualizacion.FirstOrDefault();
            _CBModo.Items.Clear();
            foreach (PGModoVisualizacionBuscador modo in config.ModosVisualizacion) _CBModo.Items.Add(modo);
            _PanelModo.Visible = _CBModo.Items.Count > 0;
            _Modo = elegido;
            if (elegido != null) _CBModo.SelectedItem = elegido;
        }

        // Copia a los campos de búsqueda de la configuración lo escrito en los controles.
        public void LeerConfiguracion(PGConfigBuscadorSQL config)
        {
            foreach (PGCampoBusqueda cb in config.CamposBusqueda) cb.LeerCampo(GestorClase[cb.Campo]);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _Ayuda.Dispose();
            base.Dispose(disposing);
        }
    }
}
