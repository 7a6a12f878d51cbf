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
