// Stand-in (sustituto) de PGNucleo.PGVentanaConfiguracion y PGIFormularioConfiguracion: ventana de
// configuración que carga sus datos al abrirse y los guarda con "_BGuardar".
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public interface PGIFormularioConfiguracion
    {
        void CargarTrasDescartarCambiosOActualizar();
        void Cargar();
        bool HayDatosModificados();
        void Guardar();
        void EscribirDatosEnControles();
        void LeerDatosDeControles();
        bool ValidarControles();
    }

    public class PGVentanaConfiguracion : PGVentana
    {
        protected readonly KryptonButton _BGuardar;

        public PGVentanaConfiguracion()
        {
            _BGuardar = new KryptonButton { Name = "_BGuardar", Text = "Guardar", AutoSize = true };
            _BGuardar.Click += (s, e) => GuardarVentana();
            _PanelBotones.Controls.Add(_BGuardar);
        }

        private PGIFormularioConfiguracion Formulario { get { return this as PGIFormularioConfiguracion; } }

        /// <summary>Primero el Load de la ventana (base.OnLoad), después Cargar y EscribirDatosEnControles.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (InicializarComponentes && Formulario != null)
            {
                Formulario.Cargar();
                Formulario.EscribirDatosEnControles();
            }
        }

        /// <summary>Valida, lee los controles y guarda; devuelve si se guardó.</summary>
        public bool GuardarVentana()
        {
            PGIFormularioConfiguracion f = Formulario;
            if (f == null || !f.ValidarControles()) return false;
            return GuardarAvisandoError(() =>
            {
                f.LeerDatosDeControles();
                f.Guardar();
            });
        }
    }
}
