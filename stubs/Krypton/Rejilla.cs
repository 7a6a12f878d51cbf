// Stand-in (sustituto) de ComponentFactory.Krypton.Toolkit: KryptonDataGridView y sus columnas, sobre DataGridView.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>DataGridView (que ya implementa ISupportInitialize) con GridStyles.</summary>
    public class KryptonDataGridView : DataGridView
    {
        public KryptonDataGridView()
        {
            GridStyles = new EstilosRejilla();
            BackgroundColor = System.Drawing.SystemColors.Window;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EstilosRejilla GridStyles { get; private set; }

        // Como en .NET, mientras la rejilla es de solo lectura el ReadOnly que se da a sus columnas no cuenta
        // (Mono lo guarda y, al abrir la rejilla, esas columnas seguirían cerradas).
        protected override void OnReadOnlyChanged(System.EventArgs e)
        {
            if (!ReadOnly) foreach (DataGridViewColumn columna in Columns) columna.ReadOnly = false;
            base.OnReadOnlyChanged(e);
        }

        // Mono: DataGridViewComboBoxCell no traduce el valor a su texto (muestra "1", "True"), su cuadro de
        // edición no marca el elemento actual y al confirmar convierte el texto al tipo del valor y falla.
        // Aquí se traduce con el DataSource, ValueMember y DisplayMember de la columna.
        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            var columna = e.ColumnIndex < 0 ? null : Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            object elemento = Elemento(columna, e.Value);
            if (elemento == null) return;
            e.Value = Miembro(elemento, columna.DisplayMember);
            e.FormattingApplied = true;
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            var combo = e.Control as ComboBox;
            var columna = CurrentCell.OwningColumn as DataGridViewComboBoxColumn;
            if (combo != null && columna != null)
                combo.SelectedItem = Elemento(columna, CurrentCell.Value);
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            if (e.Column is DataGridViewComboBoxColumn && !(e.Column.CellTemplate is CeldaCombo))
                e.Column.CellTemplate = new CeldaCombo();
            else if (e.Column is DataGridViewTextBoxColumn && !(e.Column.CellTemplate is CeldaTexto))
                e.Column.CellTemplate = new CeldaTexto();
        }

        /// <summary>Como en .NET, una celda que no se ha cambiado conserva su valor y, sin ValueType en la columna,
        /// lo escrito queda como texto (Mono lo convierte siempre al tipo del valor anterior: "12,5" en una celda
        /// que tenía 15 falla y la rejilla no sale de la celda; "4" en una que tenía 4 pasa a ser texto).</summary>
        private class CeldaTexto : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object texto, DataGridViewCellStyle estilo, TypeConverter conversorTexto, TypeConverter conversorValor)
            {
                var control = DataGridView.EditingControl as IDataGridViewEditingControl;
                if (control != null && !control.EditingControlValueChanged) return Value;
                return OwningColumn.ValueType == null ? texto : base.ParseFormattedValue(texto, estilo, conversorTexto, conversorValor);
            }
        }

        /// <summary>Al confirmar toma el valor del elemento elegido en el cuadro de edición, no del texto.</summary>
        private class CeldaCombo : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object texto, DataGridViewCellStyle estilo, TypeConverter conversorTexto, TypeConverter conversorValor)
            {
                var combo = DataGridView.EditingControl as ComboBox;
                return combo == null || combo.SelectedItem == null ? Value : Miembro(combo.SelectedItem, ValueMember);
            }
        }

        private static object Elemento(DataGridViewComboBoxColumn columna, object valor)
        {
            var lista = columna == null ? null : columna.DataSource as System.Collections.IList;
            if (lista == null) return null;
            foreach (object elemento in lista)
                if (Equals(Miembro(elemento, columna.ValueMember), valor)) return elemento;
            return null;
        }

        private static object Miembro(object elemento, string nombre)
        {
            return elemento.GetType().GetProperty(nombre).GetValue(elemento, null);
        }
    }

    public class EstilosRejilla
    {
        public DataGridViewStyle Style { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public GridStyle StyleColumn { get; set; }
        public GridStyle StyleDataCells { get; set; }
        public GridStyle StyleRow { get; set; }
    }

    public class KryptonDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
    }

    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }
}
