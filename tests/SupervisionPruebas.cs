// Los trabajos de la ventana de supervisión (FLog): el registro de tránsitos y los activos con su último
// movimiento, como el programa la abre.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BD;
using ComponentFactory.Krypton.Toolkit;
using PGNucleo;
using PGNucleo.Controles;
using Xunit;

namespace Modulo_LocalizacionActivos.Pruebas
{
    /// <summary>
    /// Tests the supervision window FLog against a database that is reseeded before each test. The
    /// seed holds categories, types, profiles, users, zones, antennas, workers, four assets and
    /// four transit records. Each test opens the window on one category, writes criteria through
    /// Poner, presses a search button and reads the result grid through each row's DataRow tag.
    /// Message boxes are answered by Ui.Contestar or Ui.AlAbrirse handlers registered before the
    /// click that shows them. Deleted transits leave only the results; the table changes when the
    /// window is saved.
    /// </summary>
    public class SupervisionPruebas
    {
        // Categorías de FLog en _LCategorias.
        private const int Activos = 0, Transitos = 1;

        // Usuarios: 1 Ana y 3 Carmen supervisan; 2 Luis y 4 Javier son los trabajadores 1 y 2 (responsables).
        // Activos: 1 «Caja roja» (Caja), 2 «Taladro Bosch» (Taladro, dentro de 1), 3 sin descripción (Palé),
        // 4 «Llave fija» (Llave, dentro de 3). Tránsitos 1 a 4, uno por fila de abajo.
        public SupervisionPruebas()
        {
            // xUnit creates a new instance per test, so each test starts from the same
            // empty-then-seeded database.
            Bd.Vaciar();
            using (var dc = new BDDataContext())
            {
                // The categories are attached through the types, so inserting the types also
                // inserts them.
                var herramientas = new ACT_Categoria { Nombre = "Herramientas" };
                var contenedores = new ACT_Categoria { Nombre = "Contenedores" };
                dc.ACT_Tipos.InsertAllOnSubmit(new[]
                {
                    new ACT_Tipo { Nombre = "Taladro", ACT_Categoria = herramientas },
                    new ACT_Tipo { Nombre = "Llave", ACT_Categoria = herramientas },
                    new ACT_Tipo { Nombre = "Caja", ACT_Categoria = contenedores, EsPadre = true },
                    new ACT_Tipo { Nombre = "Palé", ACT_Categoria = contenedores, EsPadre = true },
                });
                // The first submit stores the types before the profiles and users. The asset rows
                // below refer to types 1 to 4 in this insertion order, so 3 is Caja and 4 is Palé.
                dc.SubmitChanges();
                dc.ACT_Perfils.InsertAllOnSubmit(new[] { new ACT_Perfil { Nombre = "Taller" }, new ACT_Perfil { Nombre = "Oficina" } });
                // The users are added in this order, which gives Ana 1, Luis 2, Carmen 3 and
                // Javier 4 as the class comment maps them.
                dc.PGT_Usuarios.InsertAllOnSubmit(new[] { "Ana", "Luis", "Carmen", "Javier" }.Select(n => new PGT_Usuario { Nombre = n }));
                dc.SubmitChanges();
            }
            Bd.Sql("INSERT INTO PLA_Zona (Nombre) VALUES ({0}), ({1})", "Muelle", "Taller");
            // Antena muelle is in zone 1 (Muelle) and Antena taller is in zone 2 (Taller). The
            // zone of an asset's last movement comes from this link.
            Bd.Sql("INSERT INTO REC_Recurso (Nombre, IDZona, IDTipoRecurso) VALUES ({0}, {2}, {4}), ({1}, {3}, {4})", "Antena muelle", "Antena taller", 1, 2, -32);
            // Workers 1 and 2 point at users 2 and 4, so responsible names resolve to Luis and
            // Javier.
            Bd.Sql("INSERT INTO TRA_Trabajador (IDUsuario) VALUES ({0}), ({1})", 2, 4);
            // This registration date is shown for asset 3, which has no movements.
            var alta = new DateTime(2024, 2, 1);
            // Each array holds Descripcion, IDTipo, IDPerfil, IDPadre and IDUsuario. For example,
            // "Taladro Bosch" has type 1 (Taladro), profile 1, parent asset 1 and user Ana.
            foreach (object[] a in new[] { new object[] { "Caja roja", 3, 1, null, 1 }, new object[] { "Taladro Bosch", 1, 1, 1, 1 },
                                           new object[] { null, 4, 2, null, 3 }, new object[] { "Llave fija", 2, 2, 3, 3 } })
                Bd.Sql("INSERT INTO ACT_Activo (Descripcion, IDTipo, IDPerfil, IDPadre, IDUsuario, Fecha) VALUES ({0}, {1}, {2}, {3}, {4}, {5})",
                       a[0], a[1], a[2], a[3], a[4], alta);
            // Each array holds IDActivo, IDTrabajador, IDUsuario, IDRecursoAntena and the day of
            // the month at 10:00. The last one, asset 1 with worker 2 and user Carmen through the
            // taller antenna on day 12, is asset 1's latest movement.
            foreach (object[] h in new[] { new object[] { 1, 1, 1, 1, 1 }, new object[] { 2, 2, 3, 2, 5 },
                                           new object[] { 4, null, 1, 1, 10 }, new object[] { 1, 2, 3, 2, 12 } })
                Bd.Sql("INSERT INTO ACT_Historico (IDActivo, IDTrabajador, IDUsuario, IDRecursoAntena, Fecha) VALUES ({0}, {1}, {2}, {3}, {4})",
                       h[0], h[1], h[2], h[3], new DateTime(2024, 3, (int)h[4], 10, 0, 0));
        }

        /// <summary>
        /// categoria is the page index in _LCategorias, given by the Activos and Transitos
        /// constants.
        /// </summary>
        private static FLog Abrir(int categoria)
        {
            return Ui.Mostrar(new FLog(), categoria);
        }

        [Fact]
        public void BuscarTransitosLosMuestraConSuCuenta()
        {
            using (FLog ventana = Abrir(Transitos))
            {
                // Ana is IDUsuario 1, which matches transits 1 and 3.
                Poner(ventana, "_CBTransitos", "Supervisor", "Ana");
                Ui.Pulsar(ventana, "_BBuscarTransitos");

                DataGridView grid = Rejilla(ventana, "_HGTransitos");
                Assert.True(grid.Visible);
                // Transit 3 (day 10) comes before transit 1 (day 1).
                Assert.Equal(new[] { 3, 1 }, Filas(grid).Select(f => (int)f["ID"]));    // la más reciente primero
                // Transit 3 moves asset 4, whose parent is asset 3. That asset has no description,
                // so the parent is shown as its type in parentheses. Asset 1 has no parent, so the
                // cell is null.
                Assert.Equal(new[] { "(Palé)", "" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Padre"].Value ?? ""));
                Assert.Equal("Antena muelle", grid.Rows[1].Cells["Antena"].Value);
                // Transit 1 has worker 1, who is user Luis.
                Assert.Equal("Luis", grid.Rows[1].Cells["Responsable"].Value);
                var cabecera = Ui.Buscar<KryptonHeaderGroup>(ventana, "_HGTransitos");
                Assert.Equal("Registros", cabecera.ValuesPrimary.Heading);
                // The result count appears in the header description.
                Assert.Equal(" ( Resultados: 2 )", cabecera.ValuesPrimary.Description);

                // Mode 1 swaps the grid for a text report.
                ElegirModo(ventana, "_CBTransitos", 1);
                TextBox informe = Informe(ventana, "_HGTransitos");
                Assert.True(informe.Visible);
                Assert.False(grid.Visible);
                // The report names the assets moved: asset 4 (Llave fija) in transit 3 and asset 1
                // (Caja roja) in transit 1.
                Assert.Contains("Llave fija", informe.Text);
                Assert.Contains("Caja roja", informe.Text);
            }
        }

        [Fact]
        public void BuscarActivosLosMuestraConSuUltimoMovimiento()
        {
            using (FLog ventana = Abrir(Activos))
            {
                Ui.Pulsar(ventana, "_BBuscarActivos");

                DataGridView grid = Rejilla(ventana, "_HGActivos");
                // Rows are keyed by the ID of their DataRow, so the checks below do not depend on
                // grid order.
                var filas = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => (int)((DataRow)r.Tag)["ID"]);
                Assert.Equal(new[] { 1, 2, 3, 4 }, filas.Keys.OrderBy(i => i));
                // Activo 1: su último paso (el 12) por la antena del taller con Javier.
                Assert.Equal(new DateTime(2024, 3, 12, 10, 0, 0), filas[1].Cells["Fecha"].Value);
                Assert.Equal("Taller", filas[1].Cells["Zona"].Value);
                Assert.Equal("Javier", filas[1].Cells["Responsable"].Value);
                // Asset 4 belongs to profile 2, Oficina. Its only movement, transit 3, went
                // through the Muelle antenna.
                Assert.Equal("Oficina", filas[4].Cells["Perfil"].Value);
                Assert.Equal("Muelle", filas[4].Cells["Zona"].Value);
                // Activo 3, sin movimientos: su fecha de alta, sin zona ni responsable.
                Assert.Equal(new DateTime(2024, 2, 1), filas[3].Cells["Fecha"].Value);
                // Asset 3 has no movement, so zone and responsible stay null.
                Assert.Null(filas[3].Cells["Zona"].Value);
                Assert.Null(filas[3].Cells["Responsable"].Value);
                Assert.Equal(" ( Resultados: 4 )", Ui.Buscar<KryptonHeaderGroup>(ventana, "_HGActivos").ValuesPrimary.Description);

                ElegirModo(ventana, "_CBActivos", 1);
                TextBox informe = Informe(ventana, "_HGActivos");
                Assert.True(informe.Visible);
                Assert.False(grid.Visible);
                Assert.Contains("Taladro Bosch", informe.Text);
            }
        }

        // Cada criterio de los tránsitos, solo, deja las filas que cumplen (ID de ACT_Historico).
        [Theory]
        [InlineData("IDCategoria", "Herramientas", "2,3")]
        [InlineData("IDTipo", "Caja", "1,4")]
        [InlineData("Fecha", "2024-03-02..2024-03-05", "2")]
        [InlineData("Antena", "TALLER", "2,4")]
        [InlineData("Activo", "bosch", "2")]
        [InlineData("Supervisor", "carmen", "2,4")]
        [InlineData("Responsable", "javier", "2,4")]
        [InlineData("Padre", "(Palé)", "3")]
        public void CadaCriterioDeTransitosFiltra(string campo, string valor, string esperados)
        {
            // Worked cases: Herramientas covers Taladro and Llave, which are assets 2 and 4, moved
            // in transits 2 and 3. "TALLER" matches the antenna regardless of case. Days 2 to 5
            // include transit 2 on day 5, so the upper bound is inclusive. Padre "(Palé)" matches
            // transit 3.
            using (FLog ventana = Abrir(Transitos))
            {
                Poner(ventana, "_CBTransitos", campo, valor);
                Ui.Pulsar(ventana, "_BBuscarTransitos");
                Assert.Equal(esperados, Ids(Rejilla(ventana, "_HGTransitos")));
            }
        }

        // Cada criterio de los activos, solo, deja los activos que cumplen; el perfil se busca por IDPerfil.
        [Theory]
        [InlineData("IDCategoria", "Herramientas", "2,4")]
        [InlineData("IDTipo", "Palé", "3")]
        [InlineData("IDPerfil", "Oficina", "3,4")]
        [InlineData("Fecha", "2024-03-06..2024-03-11", "4")]
        [InlineData("Descripcion", "taladro", "2")]
        [InlineData("Supervisor", "carmen", "3,4")]
        [InlineData("Responsable", "javier", "1,2")]
        [InlineData("Zona", "muelle", "4")]
        [InlineData("Padre", "roja", "2")]
        public void CadaCriterioDeActivosFiltra(string campo, string valor, string esperados)
        {
            // Worked cases: the zone is that of the last movement, so "muelle" matches only asset
            // 4, since asset 1 last passed through Taller and asset 3 never moved. Days 6 to 11
            // match only asset 4 (day 10), because asset 1 last moved on day 12. Javier was
            // responsible in transits 2 and 4, giving assets 1 and 2.
            using (FLog ventana = Abrir(Activos))
            {
                Poner(ventana, "_CBActivos", campo, valor);
                Ui.Pulsar(ventana, "_BBuscarActivos");
                Assert.Equal(esperados, Ids(Rejilla(ventana, "_HGActivos")));
            }
        }

        // Un rango de fechas al revés: GestorClase dice por qué y FLog que la búsqueda no es válida; no se busca.
        [Theory]
        [InlineData(Transitos, "_CBTransitos", "_BBuscarTransitos", "_HGTransitos")]
        [InlineData(Activos, "_CBActivos", "_BBuscarActivos", "_HGActivos")]
        public void CriteriosNoValidosSeRechazan(int categoria, string control, string boton, string cabecera)
        {
            using (FLog ventana = Abrir(categoria))
            {
                // The start of the range is later than its end.
                Poner(ventana, control, "Fecha", "2024-03-10..2024-03-01");
                var textos = new List<string>();
                // For each message window: record its text, press Aceptar, then register a yes
                // answer that adds the next text to the same list. The first text comes from
                // GestorClase and mentions "posterior"; the second comes from FLog.
                Ui.AlAbrirse<FMensaje>(f =>
                {
                    textos.Add(Ui.Buscar<Label>(f, "_LMensaje").Text);
                    Ui.Pulsar(f, "_BAceptar");
                    Ui.Contestar(true, textos);
                });
                Ui.Pulsar(ventana, boton);
                // Ui.Procesar lets the queued message windows run before the count is checked.
                Ui.Procesar();

                Assert.Equal(2, textos.Count);
                Assert.Contains("posterior", textos[0]);
                Assert.Equal("Los parámetros de búsqueda no son correctos", textos[1]);
                Assert.Empty(Rejilla(ventana, cabecera).Rows.Cast<DataGridViewRow>());
                // The description may be null when no search has run, hence the "" fallback.
                Assert.DoesNotContain("Resultados", Ui.Buscar<KryptonHeaderGroup>(ventana, cabecera).ValuesPrimary.Description ?? "");
            }
        }

        // Una búsqueda que falla en la base de datos (aquí, sin la tabla ACT_Historico) dice el error y no muestra resultados.
        [Theory]
        [InlineData(Transitos, "_BBuscarTransitos", "_HGTransitos")]
        [InlineData(Activos, "_BBuscarActivos", "_HGActivos")]
        public void BusquedaQueFallaDiceElError(int categoria, string boton, string cabecera)
        {
            var textos = new List<string>();
            using (FLog ventana = Abrir(categoria))
            {
                // The table is renamed so that the search query fails.
                Bd.Sql("ALTER TABLE act_historico RENAME TO act_historico_fuera");
                try
                {
                    Ui.Contestar(true, textos);
                    Ui.Pulsar(ventana, boton);
                }
                finally { Bd.Sql("ALTER TABLE act_historico_fuera RENAME TO act_historico"); }
                Assert.Empty(Rejilla(ventana, cabecera).Rows.Cast<DataGridViewRow>());
                Assert.DoesNotContain("Resultados", Ui.Buscar<KryptonHeaderGroup>(ventana, cabecera).ValuesPrimary.Description ?? "");
            }
            // Exactly one message is shown, and it names the missing table.
            Assert.Contains("act_historico", Assert.Single(textos));
        }

        // Eliminar sigue a la selección de la rejilla de tránsitos, y el modo informe lo desactiva.
        [Fact]
        public void EliminarSeActivaConLaSeleccionDeTransitos()
        {
            using (FLog ventana = Abrir(Transitos))
            {
                Ui.Pulsar(ventana, "_BBuscarTransitos");
                DataGridView grid = Rejilla(ventana, "_HGTransitos");
                var eliminar = Ui.Buscar<Button>(ventana, "EliminarBtn");
                // With nothing selected after the search, the button starts disabled.
                Assert.False(eliminar.Enabled);

                Seleccionar(grid, 0);
                Assert.True(eliminar.Enabled);
                grid.ClearSelection();
                Assert.False(eliminar.Enabled);

                Seleccionar(grid, 0);
                // Report mode disables the button even with a row selected. Going back to the grid
                // enables it again because the selection is kept.
                ElegirModo(ventana, "_CBTransitos", 1);
                Assert.False(eliminar.Enabled);
                ElegirModo(ventana, "_CBTransitos", 0);
                Assert.True(eliminar.Enabled);
            }
        }

        // Eliminar pregunta (uno o varios); con No no quita nada; con Sí los quita de los resultados, y al
        // guardar la ventana se borran de ACT_Historico.
        [Fact]
        public void EliminarTransitosLosBorraAlGuardar()
        {
            using (FLog ventana = Abrir(Transitos))
            {
                Ui.Pulsar(ventana, "_BBuscarTransitos");
                DataGridView grid = Rejilla(ventana, "_HGTransitos");  // 4, 3, 2, 1
                var textos = new List<string>();

                Seleccionar(grid, 0);
                // Answering No leaves all four rows.
                Ui.Contestar(false, textos);
                Ui.Pulsar(ventana, "EliminarBtn");
                Assert.Equal(4, grid.Rows.Count);

                // In newest-first order, rows 1 and 3 are transits 3 and 1.
                Seleccionar(grid, 1, 3);
                Ui.Contestar(true, textos);
                Ui.Pulsar(ventana, "EliminarBtn");
                // Deleting one row uses the singular question and deleting several uses the
                // plural.
                Assert.Equal(new[] { "¿Está seguro de querer eliminar el registro seleccionado?",
                                     "¿Está seguro de querer eliminar los registros seleccionados?" }, textos);
                Assert.Equal("2,4", Ids(grid));
                // Before saving, the table still holds all four records.
                using (var dc = new BDDataContext())
                    Assert.Equal(4, dc.ACT_Historicos.Count());

                // Saving the window is what deletes the removed records from ACT_Historico.
                Ui.Pulsar(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
                Assert.Equal(new[] { 2, 4 }, dc.ACT_Historicos.Select(h => h.ID).OrderBy(i => i).ToArray());
        }

        private static DataGridView Rejilla(FLog ventana, string cabecera)
        {
            // Single expects exactly one grid in the header group's panel.
            return Ui.Buscar<KryptonHeaderGroup>(ventana, cabecera).Panel.Controls.OfType<DataGridView>().Single();
        }

        private static TextBox Informe(FLog ventana, string cabecera)
        {
            return Ui.Buscar<KryptonHeaderGroup>(ventana, cabecera).Panel.Controls.OfType<TextBox>().Single();
        }

        private static IEnumerable<DataRow> Filas(DataGridView grid)
        {
            // Each row's Tag carries its DataRow. The cast throws if a row has none.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (DataRow)r.Tag);
        }

        private static string Ids(DataGridView grid)
        {
            // IDs are sorted and joined, for example "2,4", so the comparison ignores display
            // order.
            return string.Join(",", Filas(grid).Select(f => (int)f["ID"]).OrderBy(i => i));
        }

        private static void Seleccionar(DataGridView grid, params int[] filas)
        {
            // The selection is cleared first, so only the given row indices end up selected.
            grid.ClearSelection();
            foreach (int i in filas)
                grid.Rows[i].Selected = true;
        }

        private static void ElegirModo(FLog ventana, string control, int modo)
        {
            // _CBModo sits inside the search control. Index 0 shows the grid and 1 the text
            // report.
            Ui.Buscar<ComboBox>(Ui.Buscar<PGControlBusqueda>(ventana, control), "_CBModo").SelectedIndex = modo;
        }

        // Escribe un criterio como el usuario: el elemento de la lista con ese texto, un rango "desde..hasta"
        // o el texto.
        private static void Poner(FLog ventana, string control, string campo, string valor)
        {
            // The criterion field is looked up by name in the search control's GestorClase.
            GestorClase.Campo c = Ui.Buscar<PGControlBusqueda>(ventana, control).GestorClase[campo];
            var lista = c.Control as ComboBox;
            // For a list, FindStringExact picks the item with that text, ignoring case. No match
            // gives -1 and leaves nothing selected.
            if (lista != null)
                lista.SelectedIndex = lista.FindStringExact(valor);
            else if (campo == "Fecha")
                c.Valor = valor.Split(new[] { ".." }, StringSplitOptions.None)
                    .Select(f => (DateTime?)DateTime.ParseExact(f, "yyyy-MM-dd", CultureInfo.InvariantCulture)).ToArray();
            else
                c.Valor = valor;
        }
    }
}
