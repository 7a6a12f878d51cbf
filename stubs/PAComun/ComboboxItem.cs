// Stand-in (sustituto) de PAComun.ComboboxItem: un elemento de lista desplegable con su texto y su valor.
namespace PAComun
{
    public class ComboboxItem
    {
        public ComboboxItem(string text, object value) { Text = text; Value = value; }

        public string Text { get; set; }
        public object Value { get; private set; }
        public override string ToString() { return Text; }
    }
}
