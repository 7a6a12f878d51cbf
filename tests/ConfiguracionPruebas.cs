// Los trabajos de la ventana de configuración (FConfiguracion), como el programa la abre.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using Xunit;

namespace Modulo_LocalizacionActivos.Pruebas
{
    public class ConfiguracionPruebas
    {
        public ConfiguracionPruebas()
        {
            Bd.Vaciar();
        }

        private static FConfiguracion Abrir(int categoria)
        {
            var ventana = new FConfiguracion();
            ventana.Show();
            ventana.MostrarCategoria(categoria);
            Ui.Procesar();
            return ventana;
        }

        [Fact]
        public void NuevoGrupoSeGuarda()
        {
            using (FConfiguracion ventana = Abrir(0))
            {
                Ui.Aceptar<FGrupos>(f =>
                {
                    var gestor = Ui.Buscar<GestorClase>(f, "_GCGrupos");
                    gestor["Nombre"].Valor = "Herramientas";
                    gestor["Descripcion"].Valor = "Del taller";
                });
                Ui.Pulsar(Ui.Buscar<Control>(ventana, "PanelGrupos"), "_BNuevo");
                Ui.Pulsar(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                ACT_Categoria c = dc.ACT_Categorias.Single();
                Assert.Equal("Herramientas", c.Nombre);
                Assert.Equal("Del taller", c.Descripcion);
            }
        }
    }
}
