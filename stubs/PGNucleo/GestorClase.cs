// Stand-in (sustituto) de PGNucleo.GestorClase: editor de un objeto, un control con etiqueta por campo,
// que copia los valores entre los controles y las propiedades del objeto enlazado.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PGNucleo
{
    public class GestorClase : ContainerControl, ISupportInitialize
    {
        public delegate void Delegate_ValorCambiado(object sender, Campo campo, EventArgs e);

        private bool _Iniciando, _Distribuido, _SoloLectura;

        public GestorClase()
        {
            Configuracion = new ColeccionCampos(this);
            OrigenDatos = new OrigenDatos_Objeto();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoScroll = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ColeccionCampos Configuracion { get; private set; }
        public OrigenDatos_Objeto OrigenDatos { get; set; }

        /// <summary>El objeto enlazado: el de OrigenDatos.</summary>
        public object Objeto
        {
            get { return OrigenDatos == null ? null : OrigenDatos.Objeto; }
            set { if (OrigenDatos == null) OrigenDatos = new OrigenDatos_Objeto(); OrigenDatos.Objeto = value; }
        }

        public Campo this[string nombre]
        {
            get
            {
                Campo c = Configuracion.FirstOrDefault(x => x.Nombre == nombre);
                if (c == null) throw new ArgumentException("El GestorClase '" + Name + "' no tiene el campo '" + nombre + "'.");
                return c;
            }
        }

        // Propiedades de aspecto que fija el diseñador.
        public Image ImagenCabecera { get; set; }
        public bool MostrarCabecera { get; set; }
        public bool MostrarColumnaChecks { get; set; }
        public int SeparacionCabecera { get; set; }
        public int SeparacionVertical { get; set; } = 3;
        public bool SoloLectura
        {
            get { return _SoloLectura; }
            set { _SoloLectura = value; if (_Distribuido) foreach (Campo c in Configuracion) c.Control.Enabled = !value; }
        }

        public void BeginInit() { _Iniciando = true; }
        public void EndInit() { _Iniciando = false; Distribuir(); }

        protected override void OnCreateControl()
        {
            if (!_Distribuido) Distribuir();
            base.OnCreateControl();
        }

        internal void CamposModificados()
        {
            _Distribuido = false;
            if (!_Iniciando && IsHandleCreated) Distribuir();
        }

        /// <summary>Pone una etiqueta y un editor por campo; los campos con Visible = false quedan ocultos.</summary>
        private void Distribuir()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) Controls.Remove(c);
            foreach (Campo campo in Configuracion)
            {
                campo.ControlEtiqueta.Name = "_L" + campo.Nombre;
                campo.Control.Name = campo.Nombre;
                campo.ControlEtiqueta.Visible = campo.Control.Visible = campo.Visible;
                campo.Control.Enabled = !_SoloLectura;
                Controls.Add(campo.ControlEtiqueta);
                Controls.Add(campo.Control);
            }
            _Distribuido = true;
            ResumeLayout(true);
        }

        /// <summary>Coloca los campos visibles uno debajo de otro: etiqueta a la izquierda y editor a la derecha.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Configuracion == null) return;
            var visibles = Configuracion.Where(c => c.Visible).ToList();
            int anchoEtiqueta = 80;
            foreach (Campo c in visibles)
                anchoEtiqueta = Math.Max(anchoEtiqueta, TextRenderer.MeasureText(c.Etiqueta, c.ControlEtiqueta.Font).Width + 10);
            int x = 3 + anchoEtiqueta, y = 3 + AutoScrollPosition.Y;
            int anchoEditor = Math.Max(60, ClientSize.Width - x - 6);
            foreach (Campo c in visibles)
            {
                int alto = c.AlturaEditor;
                c.Control.SetBounds(x, y, c.AnchoEditor(anchoEditor), alto);
                c.ControlEtiqueta.SetBounds(3, y, anchoEtiqueta, Math.Min(alto, 23));
                y += alto + c.SeparacionVertical;
            }
            Size minimo = new Size(0, y - AutoScrollPosition.Y);
            if (AutoScrollMinSize != minimo) AutoScrollMinSize = minimo;
        }

        private static PropertyInfo Propiedad(object obj, string nombre)
        {
            PropertyInfo p = obj.GetType().GetProperty(nombre, BindingFlags.Public | BindingFlags.Instance);
            if (p == null) throw new InvalidOperationException("La clase " + obj.GetType().FullName + " no tiene la propiedad '" + nombre + "'.");
            return p;
        }

        /// <summary>Copia a los controles las propiedades del objeto enlazado (solo campos EnOrigenDatos).</summary>
        public void EscribirDatosEnControles()
        {
            object obj = Objeto;
            foreach (Campo campo in Configuracion.Where(c => c.EnOrigenDatos))
            {
                campo.Valor = obj == null ? campo.ValorInicial : Propiedad(obj, campo.Nombre).GetValue(obj, null);
                campo.ValorLeido = campo.Valor;
            }
        }

        /// <summary>Copia al objeto enlazado los valores de los controles (solo campos EnOrigenDatos).
        /// No escribe lo que no ha cambiado: un campo oculto con el valor que leyó o un valor igual al de
        /// la propiedad (LINQ to SQL no deja cambiar una clave ajena cuya asociación ya está cargada).</summary>
        public void LeerDatosDeControles()
        {
            object obj = Objeto;
            if (obj == null) return;
            foreach (Campo campo in Configuracion.Where(c => c.EnOrigenDatos))
            {
                PropertyInfo p = Propiedad(obj, campo.Nombre);
                if (!p.CanWrite) continue;
                object valor = campo.Valor;
                if (!campo.Visible && Equals(valor, campo.ValorLeido)) continue;
                object convertido;
                if (!Convertir(valor, p.PropertyType, out convertido)) continue;
                object actual = p.GetValue(obj, null);
                if (Equals(convertido, actual) || (actual == null && "".Equals(convertido))) continue;
                p.SetValue(obj, convertido, null);
            }
        }

        private static bool Convertir(object valor, Type tipo, out object resultado)
        {
            resultado = null;
            Type baseTipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (valor == null) return !tipo.IsValueType || baseTipo != tipo;
            if (baseTipo.IsInstanceOfType(valor)) { resultado = valor; return true; }
            try { resultado = Convert.ChangeType(valor, baseTipo, CultureInfo.CurrentCulture); return true; }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return false; }
        }

        /// <summary>Comprueba los campos visibles; avisa del primero incorrecto y devuelve false.</summary>
        public bool ValidarCampos()
        {
            foreach (Campo campo in Configuracion.Where(c => c.Visible))
            {
                string error = campo.Obligatorio && campo.EstaVacio()
                    ? "El campo «" + campo.TextoEtiqueta + "» es obligatorio."
                    : campo.ValidarValor();
                if (error != null)
                {
                    PGMessageBox.Error(error, "Datos no válidos");
                    if (campo.Control.CanFocus) campo.Control.Focus();
                    return false;
                }
            }
            return true;
        }

        public class ColeccionCampos : Collection<Campo>
        {
            private readonly GestorClase _Gestor;
            internal ColeccionCampos(GestorClase gestor) { _Gestor = gestor; }
            protected override void InsertItem(int index, Campo item) { item.Gestor = _Gestor; base.InsertItem(index, item); _Gestor.CamposModificados(); }
            protected override void RemoveItem(int index) { base.RemoveItem(index); _Gestor.CamposModificados(); }
            protected override void SetItem(int index, Campo item) { item.Gestor = _Gestor; base.SetItem(index, item); _Gestor.CamposModificados(); }
            protected override void ClearItems() { base.ClearItems(); _Gestor.CamposModificados(); }
        }

        /// <summary>El objeto enlazado y su clase.</summary>
        public class OrigenDatos_Objeto
        {
            public OrigenDatos_Objeto() { }
            public OrigenDatos_Objeto(Type claseOrigen, object objeto) { ClaseOrigen = claseOrigen; Objeto = objeto; }

            public Type ClaseOrigen { get; set; }
            public string ClaseOrigenString
            {
                get { return ClaseOrigen == null ? null : ClaseOrigen.FullName + "," + ClaseOrigen.Assembly.GetName().Name; }
                set { ClaseOrigen = string.IsNullOrEmpty(value) ? null : Type.GetType(value, false); }
            }
            public object Objeto { get; set; }
        }

        /// <summary>Un campo: su etiqueta, su editor (creado al pedirlo) y su valor.</summary>
        public abstract class Campo
        {
            private string _Etiqueta = "";
            private Label _ControlEtiqueta;
            private Control _Control;

            public string Nombre { get; set; } = "";
            /// <summary>Texto de la etiqueta (el .resx lo pone con la clave "campoX.Etiqueta").</summary>
            public string Etiqueta
            {
                get { return _Etiqueta; }
                set { _Etiqueta = value ?? ""; if (_ControlEtiqueta != null) _ControlEtiqueta.Text = _Etiqueta; }
            }
            public bool EnOrigenDatos { get; set; }
            public bool Obligatorio { get; set; }
            public bool Visible { get; set; } = true;
            public int SeparacionVertical { get; set; } = 3;
            public object Tag { get; set; }
            public object ValorInicial { get; set; }
            public char SeparadorMAC { get; set; }

            public GestorClase Gestor { get; internal set; }
            internal object ValorLeido { get; set; }
            internal string TextoEtiqueta { get { return string.IsNullOrEmpty(_Etiqueta) ? Nombre : _Etiqueta; } }

            public Label ControlEtiqueta
            {
                get
                {
                    if (_ControlEtiqueta == null)
                        _ControlEtiqueta = new Label { Text = _Etiqueta, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
                    return _ControlEtiqueta;
                }
            }

            /// <summary>El editor del campo.</summary>
            public Control Control
            {
                get
                {
                    if (_Control == null)
                    {
                        _Control = CrearEditor();
                        if (ValorInicial != null) Valor = ValorInicial;
                    }
                    return _Control;
                }
            }

            public abstract object Valor { get; set; }
            protected abstract Control CrearEditor();
            protected internal virtual bool EstaVacio() { return Valor == null; }
            /// <summary>Mensaje de error del valor, o null si es correcto (lo vacío lo trata Obligatorio).</summary>
            protected internal virtual string ValidarValor() { return null; }
            protected internal virtual int AlturaEditor { get { return Control.Height; } }
            protected internal virtual int AnchoEditor(int disponible) { return disponible; }
        }

        public class CampoTexto : Campo
        {
            private int _Tamano = 32767, _Altura;
            private bool _MultiLinea;

            public int Tamano { get { return _Tamano; } set { _Tamano = value; Aplicar(); } }
            public bool MultiLinea { get { return _MultiLinea; } set { _MultiLinea = value; Aplicar(); } }
            public int Altura { get { return _Altura; } set { _Altura = value; Aplicar(); } }

            private TextBox _Caja;
            private TextBox Caja { get { return (TextBox)Control; } }

            protected override Control CrearEditor() { _Caja = new TextBox(); Aplicar(); return _Caja; }
            private void Aplicar()
            {
                if (_Caja == null) return;
                _Caja.MaxLength = _Tamano > 0 ? _Tamano : 32767;
                _Caja.Multiline = _MultiLinea;
                if (_MultiLinea) { _Caja.ScrollBars = ScrollBars.Vertical; _Caja.AcceptsReturn = true; }
            }

            /// <summary>El texto; "" cuando está vacío, nunca null.</summary>
            public override object Valor
            {
                get { return Caja.Text ?? ""; }
                set { Caja.Text = value == null ? "" : value.ToString(); }
            }
            protected internal override bool EstaVacio() { return string.IsNullOrWhiteSpace(Caja.Text); }
            protected internal override int AlturaEditor { get { return _MultiLinea ? (_Altura > 0 ? _Altura : 60) : Control.Height; } }
        }

        public class CampoNumero : Campo
        {
            public int? Minimo { get; set; }
            public int? Maximo { get; set; }
            public bool PermitirNegativos { get; set; } = true;

            private TextBox Caja { get { return (TextBox)Control; } }

            protected override Control CrearEditor()
            {
                var t = new TextBox { TextAlign = HorizontalAlignment.Right };
                t.KeyPress += (s, e) => { if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-') e.Handled = true; };
                return t;
            }

            private bool Leer(out int numero)
            {
                return int.TryParse(Caja.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out numero);
            }

            /// <summary>Un int, o null cuando está vacío (o no es un número).</summary>
            public override object Valor
            {
                get { int n; return Leer(out n) ? (object)n : null; }
                set { Caja.Text = value == null || "".Equals(value) ? "" : Convert.ToInt64(value, CultureInfo.CurrentCulture).ToString(CultureInfo.CurrentCulture); }
            }
            protected internal override bool EstaVacio() { return Caja.Text.Trim() == ""; }
            protected internal override string ValidarValor()
            {
                if (EstaVacio()) return null;
                int n;
                if (!Leer(out n)) return "El campo «" + TextoEtiqueta + "» debe ser un número entero.";
                if (!PermitirNegativos && n < 0) return "El campo «" + TextoEtiqueta + "» no puede ser negativo.";
                if (Minimo.HasValue && n < Minimo.Value) return "El campo «" + TextoEtiqueta + "» no puede ser menor que " + Minimo.Value + ".";
                if (Maximo.HasValue && n > Maximo.Value) return "El campo «" + TextoEtiqueta + "» no puede ser mayor que " + Maximo.Value + ".";
                return null;
            }
            protected internal override int AnchoEditor(int disponible) { return Math.Min(disponible, 120); }
        }

        public class CampoCheck : Campo
        {
            private CheckBox Casilla { get { return (CheckBox)Control; } }
            protected override Control CrearEditor() { return new CheckBox { BackColor = Color.Transparent, Height = 22 }; }
            public override object Valor
            {
                get { return Casilla.Checked; }
                set { Casilla.Checked = value is bool && (bool)value; }
            }
            protected internal override bool EstaVacio() { return false; }
        }

        /// <summary>Lista desplegable de los objetos que da SetDataSource; Valor es el objeto elegido.</summary>
        public class CampoCombo : Campo
        {
            private sealed class Elemento
            {
                public object Objeto; public string Texto;
                public override string ToString() { return Texto; }
            }

            private int _Suspendido;
            private object _Ultimo;

            public string DisplayMember { get; set; } = "";
            public string ValueMember { get; set; } = "";

            /// <summary>Se produce cuando el usuario (o el código que cambia SelectedIndex) elige otro elemento;
            /// no al cambiar Valor ni la lista desde el código.</summary>
            public event Delegate_ValorCambiado ValorCambiado;

            private ComboBox Lista { get { return (ComboBox)Control; } }

            protected override Control CrearEditor()
            {
                var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                cb.SelectedIndexChanged += (s, e) =>
                {
                    if (_Suspendido > 0) return;
                    object nuevo = Valor;
                    if (ReferenceEquals(nuevo, _Ultimo)) return;
                    _Ultimo = nuevo;
                    if (ValorCambiado != null) ValorCambiado((object)Gestor ?? this, this, e);
                };
                _Suspendido++;
                if (!Obligatorio) { cb.Items.Add(new Elemento { Objeto = null, Texto = "" }); cb.SelectedIndex = 0; }
                _Suspendido--;
                return cb;
            }

            public void SetDataSource(IList list, string displayMember, string valueMember = null)
            {
                DisplayMember = displayMember ?? "";
                ValueMember = valueMember ?? "";
                object elegido = Valor;
                _Suspendido++;
                try
                {
                    Lista.BeginUpdate();
                    Lista.Items.Clear();
                    if (!Obligatorio) Lista.Items.Add(new Elemento { Objeto = null, Texto = "" });
                    if (list != null)
                        foreach (object o in list) Lista.Items.Add(new Elemento { Objeto = o, Texto = Texto(o) });
                    Lista.EndUpdate();
                    Seleccionar(elegido);
                }
                finally { _Suspendido--; }
            }

            private string Texto(object o)
            {
                if (o == null) return "";
                object v = o;
                if (!string.IsNullOrEmpty(DisplayMember))
                {
                    PropertyInfo p = o.GetType().GetProperty(DisplayMember);
                    v = p != null ? p.GetValue(o, null) : o;
                }
                return v == null ? "" : v.ToString();
            }

            private void Seleccionar(object valor)
            {
                int indice = -1;
                if (valor != null)
                {
                    var elementos = Lista.Items.Cast<Elemento>().ToList();
                    indice = elementos.FindIndex(x => ReferenceEquals(x.Objeto, valor));
                    if (indice < 0) indice = elementos.FindIndex(x => x.Objeto != null && x.Objeto.Equals(valor));
                }
                if (indice < 0 && !Obligatorio && Lista.Items.Count > 0) indice = 0;
                Lista.SelectedIndex = indice;
                _Ultimo = Valor;
            }

            public override object Valor
            {
                get { var e = Lista.SelectedItem as Elemento; return e == null ? null : e.Objeto; }
                set { _Suspendido++; try { Seleccionar(value); } finally { _Suspendido--; } }
            }
        }
    }
}
