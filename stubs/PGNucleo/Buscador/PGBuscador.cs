// Stand-in (sustituto) del buscador de PGNucleo: la búsqueda modal (criterios, Buscar, resultados,
// Aceptar/Cancelar) que devuelve las filas elegidas.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo.Clases.Areas.PGBuscador;
using PGNucleo.Controles;

namespace PGNucleo
{
    public static class PGBuscador
    {
        // Las filas elegidas; una lista vacía si se cancela.
        public static List<DataRow> BuscarDataRowsModal(PGConfigBuscador config)
        {
            using (var f = new FBuscador(config))
                return f.ShowDialog() == DialogResult.OK ? f.Seleccionados : new List<DataRow>();
        }
    }

    // La ventana de PGBuscador: "_ControlBusqueda", "_BBuscar", "_GridResultados", "_BAceptar", "_BCancelar".
    public class FBuscador : KryptonForm
    {
        private readonly PGConfigBuscadorSQL _Config;
        private readonly PGControlBusqueda _ControlBusqueda;
        private readonly PGModoVisualizacionBuscador_Grid _Modo = new PGModoVisualizacionBuscador_Grid();
        private DataTable _Resultados;

        public FBuscador(PGConfigBuscador config)
        {
            _Config = config as PGConfigBuscadorSQL ?? throw new ArgumentException("El buscador solo admite configuraciones PGConfigBuscadorSQL.");
            Text = string.IsNullOrEmpty(_Config.Titulo) ? "Buscar" : _Config.Titulo;
            Size = new Size(720, 520);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = ShowInTaskbar = false;

            _ControlBusqueda = new PGControlBusqueda { Name = "_ControlBusqueda", Dock = DockStyle.Top, Height = Math.Min(240, 10 + 29 * _Config.CamposBusqueda.Count) };
            _ControlBusqueda.EscribirConfiguracion(_Config);
            var buscar = new KryptonButton { Name = "_BBuscar", Text = "Buscar", Anchor = AnchorStyles.Top | AnchorStyles.Right };
            var barraBuscar = new Panel { Dock = DockStyle.Top, Height = 32 };
            barraBuscar.Controls.Add(buscar);
            buscar.Location = new Point(barraBuscar.Width - buscar.Width - 6, 4);
            buscar.Click += (s, e) => Buscar();

            Control rejilla = _Modo.CrearControl(_Config);
            rejilla.Name = "_GridResultados";
            rejilla.Dock = DockStyle.Fill;
            ((DataGridView)rejilla).CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Aceptar(); };

            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            var cancelar = new KryptonButton { Name = "_BCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var aceptar = new KryptonButton { Name = "_BAceptar", Text = "Aceptar" };
            aceptar.Click += (s, e) => Aceptar();
            botones.Controls.Add(cancelar);
            botones.Controls.Add(aceptar);
            CancelButton = cancelar;

            // Se acoplan del último añadido al primero: descripción, criterios y Buscar arriba, la rejilla llena.
            Controls.Add(rejilla);
            Controls.Add(barraBuscar);
            Controls.Add(_ControlBusqueda);
            if (!string.IsNullOrEmpty(_Config.Descripcion))
                Controls.Add(new Label { Name = "_LDescripcion", Text = _Config.Descripcion, Dock = DockStyle.Top, Height = 26, Padding = new Padding(6, 6, 6, 0) });
            Controls.Add(botones);

            // Los resultados se ven al abrir, con los criterios tal como aparecen (vacíos).
            Shown += (s, e) => Buscar();
        }

        public List<DataRow> Seleccionados { get; private set; } = new List<DataRow>();

        private void Buscar()
        {
            if (!_ControlBusqueda.GestorClase.ValidarCampos()) return;
            _ControlBusqueda.LeerConfiguracion(_Config);
            try
            {
                Cursor = Cursors.WaitCursor;
                _Resultados = _Config.Buscar();
            }
            catch (Exception ex)
            {
                PGMessageBox.Error(ex.Message, "No se ha podido buscar");
                return;
            }
            finally { Cursor = Cursors.Default; }
            _Modo.ActualizarControl(_Resultados, _Config);
        }

        private void Aceptar()
        {
            Seleccionados = _Modo.LeerDataRowsSeleccionados(_Resultados);
            DialogResult = DialogResult.OK;
        }
    }
}
