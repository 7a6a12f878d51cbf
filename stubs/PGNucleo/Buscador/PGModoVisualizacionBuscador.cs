// Stand-in (sustituto) del buscador de PGNucleo: los modos de ver los resultados (tabla e informe de texto).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PGNucleo.Clases.Areas.PGBuscador
{
    public abstract class PGModoVisualizacionBuscador
    {
        public delegate void Delegate_OnSeleccionModificada(object sender);
        public event Delegate_OnSeleccionModificada Evento_OnSeleccionModificada;

        protected DataTable Tabla { get; private set; }
        protected PGConfigBuscadorSQL Config { get; private set; }

        // Nombre que se muestra en la lista de modos de PGControlBusqueda.
        public abstract string Nombre { get; }
        public override string ToString() { return Nombre; }

        public Control Control { get; private set; }

        // Crea el control; solo el primer modo de la configuración empieza visible.
        public Control CrearControl(PGConfigBuscadorSQL config)
        {
            Config = config;
            Control = Crear();
            Control.Visible = config.ModosVisualizacion.IndexOf(this) <= 0;
            Mostrar();
            return Control;
        }

        // Muestra las filas de la tabla (null: ninguna) y sigue las que se quiten de ella.
        public void ActualizarControl(DataTable tabla, PGConfigBuscadorSQL config)
        {
            if (Control == null) CrearControl(config);
            if (Tabla != null) Tabla.RowDeleted -= FilaQuitada;
            Tabla = tabla; Config = config;
            if (Tabla != null) Tabla.RowDeleted += FilaQuitada;
            Mostrar();
        }

        public virtual List<DataRow> LeerDataRowsSeleccionados(DataTable tabla) { return new List<DataRow>(); }

        protected abstract Control Crear();
        protected abstract void Mostrar();
        protected virtual void FilaQuitada(object sender, DataRowChangeEventArgs e) { Mostrar(); }
        protected void OnSeleccionModificada() { if (Evento_OnSeleccionModificada != null) Evento_OnSeleccionModificada(this); }

        // Las filas que siguen en la tabla.
        protected IEnumerable<DataRow> Filas()
        {
            return Tabla == null ? Enumerable.Empty<DataRow>()
                : Tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && f.RowState != DataRowState.Detached);
        }

        protected static object Valor(DataRow fila, string campo)
        {
            object v = fila.Table.Columns.Contains(campo) ? fila[campo] : null;
            return v == DBNull.Value ? null : v;
        }
    }

    // Tabla de los campos de resultado, varias filas seleccionables; cada fila guarda su DataRow en Tag.
    public class PGModoVisualizacionBuscador_Grid : PGModoVisualizacionBuscador
    {
        public override string Nombre { get { return "Tabla"; } }
        private DataGridView Rejilla { get { return (DataGridView)Control; } }

        protected override Control Crear()
        {
            var g = new DataGridView
            {
                ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
            g.SelectionChanged += (s, e) => OnSeleccionModificada();
            return g;
        }

        protected override void Mostrar()
        {
            DataGridView g = Rejilla;
            g.Rows.Clear();
            g.Columns.Clear();
            foreach (PGCampoResultado c in Config.CamposResultado)
                g.Columns.Add(new DataGridViewTextBoxColumn { Name = c.Campo, HeaderText = c.Titulo, Visible = c.Visible });
            if (g.Columns.Count == 0) return;
            foreach (DataRow fila in Filas())
            {
                var r = new DataGridViewRow { Tag = fila };
                r.CreateCells(g, Config.CamposResultado.Select(c => Valor(fila, c.Campo)).ToArray());
                g.Rows.Add(r);
            }
            g.ClearSelection();
        }

        protected override void FilaQuitada(object sender, DataRowChangeEventArgs e)
        {
            foreach (DataGridViewRow r in Rejilla.Rows.Cast<DataGridViewRow>().Where(r => r.Tag == e.Row).ToList())
                Rejilla.Rows.Remove(r);
        }

        // Las filas seleccionadas que siguen en la tabla dada, en el orden de la rejilla.
        public override List<DataRow> LeerDataRowsSeleccionados(DataTable tabla)
        {
            if (Control == null) return new List<DataRow>();
            return Rejilla.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Select(r => r.Tag as DataRow)
                .Where(f => f != null && f.Table == tabla && f.RowState != DataRowState.Detached && f.RowState != DataRowState.Deleted)
                .ToList();
        }
    }

    // Informe de texto de sólo lectura (letra de ancho fijo): título, cabecera y una línea por fila.
    public class PGModoVisualizacionBuscador_Report : PGModoVisualizacionBuscador
    {
        private const int AnchoMaximo = 40;
        public override string Nombre { get { return "Informe"; } }

        protected override Control Crear()
        {
            return new TextBox
            {
                Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both,
                BackColor = SystemColors.Window, Font = new Font(FontFamily.GenericMonospace, 9f)
            };
        }

        protected override void Mostrar()
        {
            List<PGCampoResultado> campos = Config.CamposResultado.Where(c => c.Visible).ToList();
            List<string[]> lineas = Filas().Select(f => campos.Select(c => Texto(Valor(f, c.Campo))).ToArray()).ToList();
            int[] anchos = campos.Select((c, i) => Math.Min(AnchoMaximo,
                lineas.Select(l => l[i].Length).Concat(new[] { (c.Titulo ?? "").Length }).Max())).ToArray();
            Func<IEnumerable<string>, string> linea = textos => string.Join(" | ", textos.Select((t, i) => Ajustar(t, anchos[i]))).TrimEnd();

            var sb = new StringBuilder();
            sb.Append(string.IsNullOrEmpty(Config.Titulo) ? "Informe de resultados" : Config.Titulo)
              .Append(" (").Append(lineas.Count).Append(lineas.Count == 1 ? " resultado)" : " resultados)").Append("\r\n\r\n");
            sb.Append(linea(campos.Select(c => c.Titulo ?? ""))).Append("\r\n");
            sb.Append(string.Join("-+-", anchos.Select(a => new string('-', a)))).Append("\r\n");
            foreach (string[] l in lineas) sb.Append(linea(l)).Append("\r\n");
            Control.Text = sb.ToString();
        }

        private static string Texto(object v)
        {
            return (v == null ? "" : v.ToString()).Replace("\r", " ").Replace("\n", " ");
        }

        private static string Ajustar(string t, int ancho)
        {
            return t.Length > ancho ? t.Substring(0, ancho - 1) + "…" : t.PadRight(ancho);
        }
    }
}
