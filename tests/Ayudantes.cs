// Ayudantes de las pruebas: la base de datos de pruebas vacía y las ventanas manejadas como un usuario.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using PGNucleo.Controles;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Modulo_LocalizacionActivos.Pruebas
{
    static class Ui
    {
        /// <summary>Cuando se muestre la próxima ventana T, corre la acción sobre ella (en su bucle).</summary>
        public static void AlAbrirse<T>(Action<T> accion) where T : Form
        {
            var reloj = new Timer { Interval = 30 };
            reloj.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                if (f == null)
                    return;
                reloj.Stop();
                reloj.Dispose();
                f.BeginInvoke(accion, f);
            };
            reloj.Start();
        }

        /// <summary>Contesta el próximo PGMessageBox (sí o no; Aceptar si no pregunta) y guarda su texto.</summary>
        public static void Contestar(bool si, List<string> textos = null)
        {
            AlAbrirse<FMensaje>(f =>
            {
                textos?.Add(Buscar<Label>(f, "_LMensaje").Text);
                Pulsar(f, f.Controls.Find("_BSi", true).Any() ? (si ? "_BSi" : "_BNo") : "_BAceptar");
            });
        }

        /// <summary>Acepta el próximo diálogo modal tras rellenarlo con la acción.</summary>
        public static void Aceptar<T>(Action<T> rellenar) where T : Form
        {
            AlAbrirse<FDialogoModal>(d =>
            {
                rellenar((T)d.Dialogo.Control);
                Pulsar(d, "_BAceptar");
            });
        }

        /// <summary>Cuando se abra el buscador: pone el criterio (si se da), busca, anota en listados los valores
        /// de la columna, elige las filas con los valores elegidos y acepta.</summary>
        public static void AlBuscar(string columna, List<string> listados, string[] elegidos, string campo = null, string criterio = null)
        {
            AlAbrirse<FBuscador>(f =>
            {
                if (campo != null)
                    Buscar<PGControlBusqueda>(f, "_ControlBusqueda").GestorClase[campo].Valor = criterio;
                Pulsar(f, "_BBuscar");
                var grid = Buscar<DataGridView>(f, "_GridResultados");
                grid.ClearSelection();
                foreach (DataGridViewRow r in grid.Rows)
                {
                    listados?.Add((string)r.Cells[columna].Value);
                    r.Selected = elegidos.Contains((string)r.Cells[columna].Value);
                }
                Pulsar(f, "_BAceptar");
            });
        }

        /// <summary>Muestra la ventana del programa en la categoría dada.</summary>
        public static T Mostrar<T>(T ventana, int categoria) where T : PGVentana
        {
            ventana.Show();
            ventana.MostrarCategoria(categoria);
            Procesar();
            return ventana;
        }

        public static T Buscar<T>(Control raiz, string nombre) where T : Control
        {
            return (T)raiz.Controls.Find(nombre, true).First();
        }

        public static void Pulsar(Control raiz, string nombre)
        {
            Buscar<Button>(raiz, nombre).PerformClick();
        }

        public static void Procesar()
        {
            for (int i = 0; i < 10; i++)
                Application.DoEvents();
        }
    }

    static class Bd
    {
        /// <summary>Deja vacías las tablas: cada prueba hace y limpia sus filas.</summary>
        public static void Vaciar()
        {
            using (var dc = new BDDataContext())
                dc.ExecuteCommand("TRUNCATE act_historico, act_pantallatactil, act_almacencategoria, act_almacen, act_usuario, " +
                                  "act_perfil_recurso, act_perfil_grupotrabajadores, act_activo, act_perfil, act_tipo, act_categoria, " +
                                  "tra_trabajador, tra_grupotrabajador, rec_recurso, pla_zona, pac_calendario, pgt_usuario RESTART IDENTITY CASCADE");
        }

        /// <summary>Ejecuta SQL con los valores como parámetros {0}, {1}… (un valor nulo, NULL).</summary>
        public static void Sql(string sql, params object[] valores)
        {
            using (var conexion = new BDDataContext().Connection)
            {
                conexion.Open();
                var orden = conexion.CreateCommand();
                orden.CommandText = string.Format(sql, valores.Select((v, i) => (object)("@p" + i)).ToArray());
                for (int i = 0; i < valores.Length; i++)
                {
                    var parametro = orden.CreateParameter();
                    parametro.ParameterName = "@p" + i;
                    parametro.Value = valores[i] ?? DBNull.Value;
                    orden.Parameters.Add(parametro);
                }
                orden.ExecuteNonQuery();
            }
        }
    }
}
