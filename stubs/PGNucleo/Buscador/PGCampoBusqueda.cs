// Stand-in (sustituto) del buscador de PGNucleo: los campos de búsqueda (criterios) y de resultado.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PGNucleo.Clases.Areas.PGBuscador
{
    public abstract class PGCampoBusqueda
    {
        public enum TipoOperadorCampoBusqueda { Igual }

        protected PGCampoBusqueda(string campo, string titulo) { Campo = campo; Titulo = titulo; }

        // La columna de la consulta que filtra.
        public string Campo { get; private set; }
        public string Titulo { get; set; }
        public string TextoAyuda { get; set; }
        public TipoOperadorCampoBusqueda Operador { get; set; }

        public static PGCampoBusqueda InsertarDescripcion(PGCampoBusqueda campo, string descripcion)
        {
            campo.TextoAyuda = descripcion;
            return campo;
        }

        // Las condiciones del WHERE cuando el campo tiene valor; parametro(v) añade v al comando y da su nombre.
        internal abstract IEnumerable<string> Condiciones(string columna, Func<object, string> parametro);
        // El editor del campo en un GestorClase (Nombre = Campo) con el valor actual, y la lectura de lo tecleado.
        internal abstract GestorClase.Campo CrearCampo();
        internal abstract void LeerCampo(GestorClase.Campo campo);
    }

    // Contiene el texto, sin distinguir mayúsculas (las filas con la columna a NULL no lo contienen).
    public class PGCampoBusqueda_Cadena : PGCampoBusqueda
    {
        public PGCampoBusqueda_Cadena(string campo, string titulo) : this(campo, titulo, "") { }
        public PGCampoBusqueda_Cadena(string campo, string titulo, string valorInicial) : base(campo, titulo) { Valor = valorInicial ?? ""; }

        public string Valor { get; set; }

        internal override IEnumerable<string> Condiciones(string columna, Func<object, string> parametro)
        {
            if (string.IsNullOrWhiteSpace(Valor)) yield break;
            // Los comodines del texto (\ % _) se buscan como caracteres.
            string patron = "%" + Valor.Trim().Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
            yield return "LOWER(CAST(" + columna + " AS varchar)) LIKE LOWER(" + parametro(patron) + ")";
        }

        internal override GestorClase.Campo CrearCampo()
        {
            var c = new GestorClase.CampoTexto { Nombre = Campo, Etiqueta = Titulo };
            c.Valor = Valor;
            return c;
        }

        internal override void LeerCampo(GestorClase.Campo campo) { Valor = (string)campo.Valor; }
    }

    // Lista de las filas de una entidad de LINQ to SQL; compara con = su ValueMember.
    public class PGCampoBusqueda_ComboBox : PGCampoBusqueda
    {
        public PGCampoBusqueda_ComboBox(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador,
            Type tipoEntidad, string campoValor, string campoMostrar) : base(campo, titulo)
        {
            Valor = valor; Operador = operador; TipoEntidad = tipoEntidad; CampoValor = campoValor; CampoMostrar = campoMostrar;
        }

        // El valor elegido (el de CampoValor de la fila) o null.
        public object Valor { get; set; }
        public Type TipoEntidad { get; private set; }
        public string CampoValor { get; private set; }
        public string CampoMostrar { get; private set; }

        internal override IEnumerable<string> Condiciones(string columna, Func<object, string> parametro)
        {
            if (Valor != null) yield return columna + " = " + parametro(Valor);
        }

        private object Leer(object fila, string propiedad)
        {
            return TipoEntidad.GetProperty(propiedad, BindingFlags.Public | BindingFlags.Instance).GetValue(fila, null);
        }

        internal override GestorClase.Campo CrearCampo()
        {
            List<object> filas; // leídas enteras y ordenadas en memoria
            using (var dc = new BD.BDDataContext())
                filas = Enumerable.Cast<object>(dc.GetTable(TipoEntidad)).OrderBy(f => Convert.ToString(Leer(f, CampoMostrar))).ToList();
            var c = new GestorClase.CampoCombo { Nombre = Campo, Etiqueta = Titulo };
            c.SetDataSource(filas, CampoMostrar);
            c.Valor = Valor == null ? null : filas.FirstOrDefault(f => Equals(Leer(f, CampoValor), Valor));
            return c;
        }

        internal override void LeerCampo(GestorClase.Campo campo)
        {
            object fila = campo.Valor;
            Valor = fila == null ? null : Leer(fila, CampoValor);
        }
    }

    // Entre dos fechas, cualquiera de ellas vacía; "Hasta" incluye todo ese día.
    public class PGCampoBusqueda_RangoFecha : PGCampoBusqueda
    {
        // valor: null, o una fecha que fija las dos (ese día).
        public PGCampoBusqueda_RangoFecha(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador) : base(campo, titulo)
        {
            Operador = operador;
            if (valor is DateTime) Desde = Hasta = ((DateTime)valor).Date;
        }

        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }

        internal override IEnumerable<string> Condiciones(string columna, Func<object, string> parametro)
        {
            if (Desde.HasValue) yield return columna + " >= " + parametro(Desde.Value.Date);
            if (Hasta.HasValue) yield return columna + " < " + parametro(Hasta.Value.Date.AddDays(1));
        }

        internal override GestorClase.Campo CrearCampo()
        {
            return new CampoRangoFecha { Nombre = Campo, Etiqueta = Titulo, Desde = Desde, Hasta = Hasta };
        }

        internal override void LeerCampo(GestorClase.Campo campo)
        {
            var c = (CampoRangoFecha)campo;
            Desde = c.Desde; Hasta = c.Hasta;
        }
    }

    // El editor del rango en el GestorClase: casilla y fecha "Desde", casilla y fecha "Hasta".
    // Valor es un DateTime?[] { desde, hasta }.
    internal class CampoRangoFecha : GestorClase.Campo
    {
        private CheckBox _CDesde, _CHasta;
        private DateTimePicker _FDesde, _FHasta;

        protected override Control CrearEditor()
        {
            // Dos líneas: "[x] Desde [fecha]" y "[x] Hasta [fecha]".
            var panel = new FlowLayoutPanel { Height = 52, BackColor = System.Drawing.Color.Transparent };
            _CDesde = new CheckBox { Name = "_CDesde", Text = "Desde", Width = 70, Margin = new Padding(0, 2, 2, 0) };
            _FDesde = new DateTimePicker { Name = "_FDesde", Format = DateTimePickerFormat.Short, Width = 110, Enabled = false, Margin = new Padding(0, 0, 0, 3) };
            _CHasta = new CheckBox { Name = "_CHasta", Text = "Hasta", Width = 70, Margin = new Padding(0, 2, 2, 0) };
            _FHasta = new DateTimePicker { Name = "_FHasta", Format = DateTimePickerFormat.Short, Width = 110, Enabled = false, Margin = new Padding(0) };
            _CDesde.CheckedChanged += (s, e) => _FDesde.Enabled = _CDesde.Checked;
            _CHasta.CheckedChanged += (s, e) => _FHasta.Enabled = _CHasta.Checked;
            panel.Controls.AddRange(new Control[] { _CDesde, _FDesde, _CHasta, _FHasta });
            panel.SetFlowBreak(_FDesde, true);
            return panel;
        }

        // Leer Control crea el editor (y sus casillas) si aún no existe.
        public DateTime? Desde { get { return Control != null && _CDesde.Checked ? _FDesde.Value.Date : (DateTime?)null; } set { Escribir(true, value); } }
        public DateTime? Hasta { get { return Control != null && _CHasta.Checked ? _FHasta.Value.Date : (DateTime?)null; } set { Escribir(false, value); } }

        private void Escribir(bool desde, DateTime? valor)
        {
            if (Control == null) return;
            CheckBox casilla = desde ? _CDesde : _CHasta;
            DateTimePicker fecha = desde ? _FDesde : _FHasta;
            casilla.Checked = valor.HasValue;
            if (valor.HasValue) fecha.Value = valor.Value.Date;
        }

        public override object Valor
        {
            get { return new DateTime?[] { Desde, Hasta }; }
            set
            {
                var v = value as DateTime?[];
                Desde = v == null ? null : v[0];
                Hasta = v == null ? null : v[1];
            }
        }

        protected internal override bool EstaVacio() { return !Desde.HasValue && !Hasta.HasValue; }

        protected internal override string ValidarValor()
        {
            return Desde > Hasta ? "En «" + TextoEtiqueta + "» la fecha «Desde» es posterior a la fecha «Hasta»." : null;
        }

        protected internal override int AnchoEditor(int disponible) { return Math.Min(disponible, 190); }
    }

    public class PGCampoResultado
    {
        public PGCampoResultado(string campo, string titulo, bool visible = true) { Campo = campo; Titulo = titulo; Visible = visible; }

        public string Campo { get; private set; }
        public string Titulo { get; set; }
        public bool Visible { get; set; }
    }
}
