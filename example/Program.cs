// La parte del programa principal: abre las tres ventanas del módulo como lo hace el programa.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Modulo_LocalizacionActivos;
using Modulo_LocalizacionActivos.PerfilLocalizacion;
using PGNucleo;

namespace Ejemplo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FPrincipal());
        }
    }

    public class FPrincipal : Form
    {
        public FPrincipal()
        {
            Text = "Localización de activos";
            ClientSize = new System.Drawing.Size(260, 200);
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            Controls.Add(panel);
            Boton(panel, "_BConfiguracion", "Configuración", (s, e) => new FConfiguracion().Show());
            Boton(panel, "_BSupervision", "Supervisión", (s, e) => new FLog().Show());
            Boton(panel, "_BPerfiles", "Perfiles de almacén", (s, e) => AbrirPerfil());
            Boton(panel, "_BNuevoPerfil", "Nuevo perfil de almacén", (s, e) => NuevoPerfil().Show());
            Boton(panel, "_BEliminarPerfil", "Eliminar perfil de almacén", (s, e) => EliminarPerfil());
        }

        private static void Boton(Control padre, string nombre, string texto, EventHandler click)
        {
            var b = new Button { Name = nombre, Text = texto, Width = 220, Height = 30 };
            b.Click += click;
            padre.Controls.Add(b);
        }

        /// <summary>
        /// La entidad se alcanza como el programa la alcanza: por la ClaseEntidad de su ventana.
        /// </summary>
        private static PGEntidadBD NuevaEntidad(FPerfilAlmacen ventana)
        {
            var entidad = (PGEntidadBD)Activator.CreateInstance(ventana.ClaseEntidad, true);
            entidad.DC = new BD.BDDataContext();
            return entidad;
        }

        private static int? BuscarPerfil(PGEntidadBD entidad)
        {
            List<DataRow> filas = PGBuscador.BuscarDataRowsModal(entidad.ConfiguracionBuscador);
            return filas.Count == 0 ? default(int?) : (int)filas[0]["ID"];
        }

        public static FPerfilAlmacen AbrirPerfil()
        {
            var ventana = new FPerfilAlmacen();
            int? id = BuscarPerfil(NuevaEntidad(ventana));
            if (id == null)
            {
                ventana.Dispose();
                return null;
            }
            ventana.CargarEntidad(id);
            ventana.Show();
            return ventana;
        }

        public static FPerfilAlmacen NuevoPerfil()
        {
            var ventana = new FPerfilAlmacen();
            ventana.CargarEntidad(null);
            return ventana;
        }

        private static void EliminarPerfil()
        {
            using (var ventana = new FPerfilAlmacen())
            {
                PGEntidadBD entidad = NuevaEntidad(ventana);
                int? id = BuscarPerfil(entidad);
                if (id != null && PGMessageBox.Preguntar(entidad.NombreTipo + ": ¿eliminar el perfil seleccionado?"))
                    entidad.Eliminar(id.Value);
            }
        }
    }
}
