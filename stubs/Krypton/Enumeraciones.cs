// Stand-in (sustituto) de ComponentFactory.Krypton.Toolkit: enumeraciones de estilo (sin efecto visual)
// y los objetos de valores/estado que asignan los diseñadores.
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum HeaderStyle { Custom1, Custom2 }
    public enum PaletteRelativeAlign { Near, Center, Far }
    public enum DataGridViewStyle { Custom1 }
    public enum GridStyle { Custom1 }
    public enum PaletteBackStyle { GridBackgroundCustom1 }

    /// <summary>Values de KryptonButton y KryptonLabel: Text es el Text del control.</summary>
    public class ValoresTexto
    {
        private readonly Control _Control;
        internal ValoresTexto(Control control) { _Control = control; }
        public string Text { get { return _Control.Text; } set { _Control.Text = value; } }
    }

    /// <summary>Values de KryptonHeader (y ValuesPrimary de KryptonHeaderGroup).</summary>
    public class ValoresCabecera
    {
        private readonly Control _Control;
        private string _Heading = "", _Description = "";
        internal ValoresCabecera(Control control) { _Control = control; }
        public string Heading { get { return _Heading; } set { _Heading = value ?? ""; _Control.Invalidate(); } }
        public string Description { get { return _Description; } set { _Description = value ?? ""; _Control.Invalidate(); } }
        public Image Image { get; set; }
    }

    /// <summary>StateCommon de KryptonPanel: Color1 es el color de fondo.</summary>
    public class EstadoPanel
    {
        private readonly Control _Control;
        internal EstadoPanel(Control control) { _Control = control; }
        public Color Color1 { get { return _Control.BackColor; } set { _Control.BackColor = value; } }
    }

    /// <summary>StateCommon de KryptonHeaderGroup: HeaderPrimary.Content.{LongText.TextH, Padding}.</summary>
    public class EstadoGrupoCabecera
    {
        public EstadoGrupoCabecera() { HeaderPrimary = new EstadoCabecera(); }
        public EstadoCabecera HeaderPrimary { get; private set; }

        public class EstadoCabecera
        {
            public EstadoCabecera() { Content = new EstadoContenido(); }
            public EstadoContenido Content { get; private set; }
        }

        public class EstadoContenido
        {
            public EstadoContenido() { LongText = new EstadoTexto(); }
            public EstadoTexto LongText { get; private set; }
            public Padding Padding { get; set; }
        }

        public class EstadoTexto
        {
            public PaletteRelativeAlign TextH { get; set; }
        }
    }
}
