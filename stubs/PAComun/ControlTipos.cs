// Stand-in (sustituto) de PAComun.ControlTipos, el editor del programa de las listas de tipos propias de un
// módulo. FConfiguracion nunca lo coloca en un panel, así que no muestra nada ni nada en él puede cambiar.
using System.Windows.Forms;

namespace PAComun
{
    public class ControlTipos : Control
    {
        public int IDModulo { get; set; }
        public bool PermiteEliminar { get; set; }

        // Nada puede cambiar en un control que no está en la ventana.
        public bool HayDatosModificados() { return false; }
        // No hay cambios que guardar.
        public void GuardarDatosEnBD() { }
        // No hay controles a los que llevar datos: no se lee nada.
        public void LeerDatosDeBD() { }
        // No hay controles de los que leer.
        public void LeerDatosDeControles() { }
        // No hay controles en los que escribir.
        public void EscribirDatosEnControles() { }
    }
}
