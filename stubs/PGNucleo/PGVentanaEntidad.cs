// Stand-in (sustituto) de PGNucleo.PGVentanaEntidad, PGIFormularioEntidad y PGEntidadBD: la ficha de una
// entidad de la base de datos, con su propio BDDataContext, que la guarda ("_BGuardar") y la elimina ("_BEliminar").
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public interface PGIFormularioEntidad
    {
        Type ClaseEntidad { get; }
        void EscribirDatosEnControles();
        void LeerDatosDeControles();
        bool ValidarControles();
    }

    /// <summary>Una entidad con el DataContext en que se carga, se crea, se guarda y se elimina.</summary>
    public abstract class PGEntidadBD
    {
        public BD.BDDataContext DC { get; set; }

        public abstract void NuevoBD();
        public abstract void CargarBD(int id);
        public abstract int? ID { get; }
        public abstract Clases.Areas.PGBuscador.PGConfigBuscador ConfiguracionBuscador { get; }
        public abstract bool Eliminar(int id);
        public virtual void Validar() { }
        public abstract string NombreTipo { get; }
        public abstract string NombreElemento { get; }
    }

    public class PGVentanaEntidad : PGVentana
    {
        protected readonly KryptonButton _BGuardar, _BEliminar;

        public PGVentanaEntidad()
        {
            _BGuardar = new KryptonButton { Name = "_BGuardar", Text = "Guardar", AutoSize = true };
            _BEliminar = new KryptonButton { Name = "_BEliminar", Text = "Eliminar", AutoSize = true, Enabled = false };
            _BGuardar.Click += (s, e) => GuardarEntidad();
            _BEliminar.Click += (s, e) => EliminarEntidad();
            _PanelBotones.Controls.Add(_BGuardar);
            _PanelBotones.Controls.Add(_BEliminar);
        }

        public PGEntidadBD Entidad { get; private set; }

        private PGIFormularioEntidad Formulario { get { return this as PGIFormularioEntidad; } }

        private bool EsNueva { get { return Entidad == null || Entidad.ID.GetValueOrDefault() == 0; } }

        /// <summary>Crea la entidad de ClaseEntidad con un BDDataContext nuevo y la carga por id (CargarBD) o
        /// la crea (NuevoBD). Se llama antes de mostrar la ventana.</summary>
        public void CargarEntidad(int? id)
        {
            var entidad = (PGEntidadBD)Activator.CreateInstance(Formulario.ClaseEntidad, true);
            entidad.DC = new BD.BDDataContext();
            if (id.HasValue)
            {
                entidad.CargarBD(id.Value);
                if (entidad.ID == null) throw new InvalidOperationException("No existe " + entidad.NombreTipo + " con ID " + id.Value + ".");
            }
            else
                entidad.NuevoBD();
            Entidad = entidad;
            ActualizarVentana();
        }

        /// <summary>Vuelve a cargar la entidad de la base de datos con un DataContext nuevo y la muestra.</summary>
        public virtual void Actualizar()
        {
            if (Entidad == null) return;
            CargarEntidad(EsNueva ? (int?)null : Entidad.ID);
            Formulario.EscribirDatosEnControles();
        }

        /// <summary>La entidad se crea antes del Load (si no se llamó a CargarEntidad, una nueva); tras el Load de
        /// la ventana, EscribirDatosEnControles.</summary>
        protected override void OnLoad(EventArgs e)
        {
            bool activa = InicializarComponentes && Formulario != null;
            if (activa && Entidad == null) CargarEntidad(null);
            base.OnLoad(e);
            if (activa) Formulario.EscribirDatosEnControles();
            ActualizarVentana();
        }

        private void ActualizarVentana()
        {
            if (Entidad == null) return;
            _BEliminar.Enabled = !EsNueva;
            string elemento = Entidad.NombreElemento;
            Text = Entidad.NombreTipo + (EsNueva ? " (nuevo)" : string.IsNullOrEmpty(elemento) ? "" : ": " + elemento);
        }

        /// <summary>Valida los campos de sus GestorClase y el formulario, lee los controles, valida la entidad y
        /// guarda su DataContext; devuelve si se guardó.</summary>
        public bool GuardarEntidad()
        {
            if (Entidad == null || !Gestores(this).All(g => g.ValidarCampos()) || !Formulario.ValidarControles()) return false;
            if (!GuardarAvisandoError(() =>
            {
                Formulario.LeerDatosDeControles();
                Entidad.Validar();
                Entidad.DC.SubmitChanges();
            })) return false;
            ActualizarVentana();
            return true;
        }

        private static IEnumerable<GestorClase> Gestores(Control padre)
        {
            foreach (Control c in padre.Controls)
                foreach (GestorClase g in c is GestorClase ? new[] { (GestorClase)c } : Gestores(c))
                    yield return g;
        }

        /// <summary>Pregunta y elimina la entidad guardada; si se elimina, cierra la ventana.</summary>
        public bool EliminarEntidad()
        {
            if (EsNueva) return false;
            if (!PGMessageBox.Preguntar("¿Está seguro de querer eliminar «" + Entidad.NombreElemento + "» (" + Entidad.NombreTipo + ")?", "Eliminar")) return false;
            bool eliminada;
            try { eliminada = Entidad.Eliminar(Entidad.ID.Value); }
            catch (Exception ex)
            {
                PGMessageBox.Error("No se ha podido eliminar:" + Environment.NewLine + ex.Message, "Error al eliminar");
                return false;
            }
            if (eliminada) Close();
            return eliminada;
        }
    }
}
