// Los trabajos de la ficha de perfil de almacén (FPerfilAlmacen con Entidad_PerfilAlmacen), como el programa la abre.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BD;
using Modulo_LocalizacionActivos.PerfilLocalizacion;
using PGNucleo;
using PGNucleo.Controles;
using Xunit;

namespace Modulo_LocalizacionActivos.Pruebas
{
    /// <summary>
    /// Tests the warehouse profile form against a database that is emptied and reseeded before each
    /// test. Profiles are written straight through BDDataContext by CrearPerfil. Each test opens
    /// FPerfilAlmacen through Abrir or the main window, drives its controls with the Ui helpers,
    /// and then reads the tables back through a new context. The private accessors find controls by
    /// their internal names, so renaming a control in the form breaks them. Assertions compare
    /// stored foreign keys with the ID constants, and Ui.AlBuscar or Ui.Contestar must be
    /// registered before the click that opens the dialog they answer.
    /// </summary>
    public class PerfilAlmacenPruebas
    {
        // Antenas (REC_Recurso de tipo -32), calendarios y grupos de trabajadores de las pruebas.
        private const int Muelle = 1, Taller = 2, Oficinas = 3, Carretilla = 4;
        /// <summary>
        /// The constructor inserts these calendar IDs explicitly, so stored IDCalendario values are
        /// compared directly with them. General is also the calendar that a newly added antenna row
        /// is expected to show.
        /// </summary>
        private const int General = -2, Manana = 1, Tarde = 2;
        /// <summary>
        /// These group IDs are also inserted explicitly, so the IDGrupoTrabajador values read back
        /// from ACT_Perfil_GrupoTrabajadore are compared with these constants.
        /// </summary>
        private const int Mozos = 1, Conductores = 2, Vigilantes = 3;

        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one and gives
        /// every test an empty database with the same seed rows.
        /// </summary>
        public PerfilAlmacenPruebas()
        {
            Bd.Vaciar();
            // Bd.Sql fills the numbered placeholders from the arguments in order. The three IDs
            // take {0} to {2} and the names take {3} to {5}, so ({0}, {3}) pairs General with
            // "Calendario general".
            Bd.Sql("INSERT INTO PAC_Calendario (ID, Nombre) VALUES ({0}, {3}), ({1}, {4}), ({2}, {5})",
                   General, Manana, Tarde, "Calendario general", "Turno de mañana", "Turno de tarde");
            Bd.Sql("INSERT INTO TRA_GrupoTrabajador (ID, Nombre) VALUES ({0}, {3}), ({1}, {4}), ({2}, {5})",
                   Mozos, Conductores, Vigilantes, "Mozos", "Conductores", "Vigilantes");
            // Carretilla gets a different IDTipoRecurso from the three antennas. It is the one
            // resource the antenna search is expected to leave out, and that search lists only
            // three names.
            Bd.Sql("INSERT INTO REC_Recurso (ID, Nombre, IDTipoRecurso) VALUES ({0}, {4}, {8}), ({1}, {5}, {8}), ({2}, {6}, {8}), ({3}, {7}, {9})",
                   Muelle, Taller, Oficinas, Carretilla, "Antena muelle", "Antena taller", "Antena oficinas", "Carretilla", -32, -5);
        }

        /// <summary>Un perfil guardado con sus antenas (IDRecurso, minutos, calendario, alarma) y sus grupos.</summary>
        private static int CrearPerfil(string nombre, string descripcion, int[] grupos, params Tuple<int, int?, int?, bool?>[] antenas)
        {
            using (var dc = new BDDataContext())
            {
                // Every profile gets the same profile-level values: 30 minutes, the Manana
                // calendar and the alarm on. BuscarPerfilLoAbreConSusDatos asserts exactly these.
                // AlarmaAntenaDesconocida is not set here and is read back as false.
                var p = new ACT_Perfil { Nombre = nombre, Descripcion = descripcion, Minutos = 30, IDCalendario = Manana, AlarmaFueraCalendario = true };
                // Each group ID becomes one link row. A repeated ID in the array would add a
                // second link for the same group.
                foreach (int g in grupos)
                    p.ACT_Perfil_GrupoTrabajadores.Add(new ACT_Perfil_GrupoTrabajadore { IDGrupoTrabajador = g });
                foreach (var a in antenas)
                    p.ACT_Perfil_Recursos.Add(new ACT_Perfil_Recurso { IDRecurso = a.Item1, NumMinutos = a.Item2, IDCalendario = a.Item3, AlarmaFueraCalendario = a.Item4 });
                // Only the parent is queued for insert. The link rows added to its collections go
                // in with it in the same SubmitChanges.
                dc.ACT_Perfils.InsertOnSubmit(p);
                dc.SubmitChanges();
                // The ID is read after SubmitChanges, once the key generated by the database has
                // been written back to the entity.
                return p.ID;
            }
        }

        /// <summary>
        /// The defaults give a typical antenna: Antena(Muelle) yields (1, 15, Manana, true). Tests
        /// pass null to check how missing minutes or alarm values are shown.
        /// </summary>
        private static Tuple<int, int?, int?, bool?> Antena(int id, int? minutos = 15, int? calendario = Manana, bool? alarma = true)
        {
            return Tuple.Create(id, minutos, calendario, alarma);
        }

        /// <summary>Como el programa: la ficha cargada (o nueva, con null) antes de mostrarla.</summary>
        private static FPerfilAlmacen Abrir(int? id, int categoria = 0)
        {
            // The form is loaded before it is shown, in the same order the program uses. A null id
            // opens an empty form for a new profile.
            var ventana = new FPerfilAlmacen();
            ventana.CargarEntidad(id);
            // categoria selects the page that is shown. The tests that work with the antenna grid
            // pass 1.
            return Ui.Mostrar(ventana, categoria);
        }

        /// <summary>
        /// Each accessor finds a control by its name inside the window, so they fail if the form's
        /// control names change.
        /// </summary>
        private static GestorClase Gestor(FPerfilAlmacen v) { return Ui.Buscar<GestorClase>(v, "_GCPerfil"); }
        private static CheckedListBox Grupos(FPerfilAlmacen v) { return Ui.Buscar<CheckedListBox>(v, "_LBAcompañantes"); }
        private static DataGridView Antenas(FPerfilAlmacen v) { return Ui.Buscar<DataGridView>(v, "_GridAntenas"); }
        private static Control Lectores(FPerfilAlmacen v) { return Ui.Buscar<Control>(v, "_PGLectores"); }
        /// <summary>Los botones de la ventana (no los del panel de antenas, que se llaman igual).</summary>
        private static void PulsarVentana(FPerfilAlmacen v, string boton) { ((Button)v.Controls["_PanelBotones"].Controls[boton]).PerformClick(); }

        private static DataGridViewRow Fila(FPerfilAlmacen v, int idRecurso)
        {
            // Single throws if the resource appears in no row or in more than one. So each lookup
            // also checks that the grid holds no duplicate antenna.
            return Antenas(v).Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["_GridAntenas_IDZona"].Value == idRecurso);
        }

        /// <summary>
        /// The checked names are sorted, so comparisons do not depend on the order the list shows
        /// them in.
        /// </summary>
        private static string[] Marcados(FPerfilAlmacen v) { return Grupos(v).CheckedItems.Cast<string>().OrderBy(x => x).ToArray(); }

        private static void Marcar(FPerfilAlmacen v, string grupo, bool marcado)
        {
            CheckedListBox l = Grupos(v);
            // IndexOf returns -1 for a name not in the list, and SetItemChecked then throws. A
            // misspelt group fails the test at once.
            l.SetItemChecked(l.Items.IndexOf(grupo), marcado);
        }

        [Fact]
        public void BuscarPerfilLoAbreConSusDatos()
        {
            // The Taller antenna has every value set. The Muelle antenna has null minutes and a
            // null alarm, to check how empty values are shown.
            CrearPerfil("Perfil de taller", "Herramientas del taller", new[] { Mozos, Vigilantes },
                        Antena(Taller, 15, Manana, true), Antena(Muelle, null, General, null));
            CrearPerfil("Perfil de oficina", "Equipos", new[] { Conductores });
            // This profile has no antennas and no groups. Its name lacks "perfil", and the
            // expected search listing leaves it out.
            CrearPerfil("Almacén frío", "Sin antenas", new int[0]);

            // El programa (FPrincipal.AbrirPerfil): la entidad de ClaseEntidad da el buscador; la fila elegida, la ficha.
            var listados = new List<string>();
            // The search answer is registered before AbrirPerfil opens the search dialog. It
            // records the listed names into listados and chooses "Perfil de taller". The expected
            // listing holds only the two names containing "perfil".
            Ui.AlBuscar("Nombre", listados, new[] { "Perfil de taller" }, "Nombre", "perfil");
            FPerfilAlmacen ventana = Ejemplo.FPrincipal.AbrirPerfil();
            Assert.NotNull(ventana);
            // Ui.Procesar runs before any control is read, so whatever the window queued while
            // opening has taken effect.
            Ui.Procesar();
            using (ventana)
            {
                Assert.Equal(new[] { "Perfil de oficina", "Perfil de taller" }, listados);
                GestorClase g = Gestor(ventana);
                Assert.Equal("Perfil de taller", g["Nombre"].Valor);
                Assert.Equal("Herramientas del taller", g["Descripcion"].Valor);
                // The 30 and the Manana calendar come from CrearPerfil's fixed values, not from
                // any antenna.
                Assert.Equal(30, g["Minutos"].Valor);
                Assert.Equal("Turno de mañana", ((PAC_Calendario)g["PAC_Calendario"].Valor).Nombre);
                Assert.Equal(true, g["AlarmaFueraCalendario"].Valor);
                Assert.Equal(false, g["AlarmaAntenaDesconocida"].Valor);
                Assert.Equal(new[] { "Mozos", "Vigilantes" }, Marcados(ventana));

                // Only the two antennas of the opened profile appear. The other profiles' rows are
                // not mixed in.
                Assert.Equal(2, Antenas(ventana).Rows.Count);
                DataGridViewRow taller = Fila(ventana, Taller);
                Assert.Equal("Antena taller", taller.Cells["_GridAntenas_Zona"].Value);
                // The _GridAntenas_Tipo column holds the antenna's minutes, here the 15 given to
                // Antena(Taller).
                Assert.Equal(15, taller.Cells["_GridAntenas_Tipo"].Value);
                Assert.Equal(Manana, taller.Cells["_GridAntenas_Calendario"].Value);
                Assert.Equal(true, taller.Cells["_GridAntenas_Alarma"].Value);
                // A null NumMinutos stays null in the grid rather than being shown as 0.
                Assert.Null(Fila(ventana, Muelle).Cells["_GridAntenas_Tipo"].Value);
            }
        }

        [Fact]
        public void NuevoPerfilSeGuardaConSusGrupos()
        {
            int id;
            using (FPerfilAlmacen ventana = Abrir(null))
            {
                GestorClase g = Gestor(ventana);
                g["Nombre"].Valor = "Perfil nocturno";
                g["Descripcion"].Valor = "Turno de noche";
                g["Minutos"].Valor = 45;
                // The calendar is chosen through its combo box, as a user would, not by setting
                // Valor directly.
                Elegir(ventana, "Turno de tarde");
                g["AlarmaFueraCalendario"].Valor = true;
                g["AlarmaAntenaDesconocida"].Valor = true;
                Marcar(ventana, "Conductores", true);
                Marcar(ventana, "Vigilantes", true);
                // Saving goes through the window's own button. The assertions below then read the
                // tables through a new context after the window is disposed.
                PulsarVentana(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                // Single checks that exactly one profile row was written.
                ACT_Perfil p = dc.ACT_Perfils.Single();
                id = p.ID;
                Assert.Equal("Perfil nocturno", p.Nombre);
                Assert.Equal("Turno de noche", p.Descripcion);
                Assert.Equal(45, p.Minutos);
                Assert.Equal(Tarde, p.IDCalendario);
                Assert.True(p.AlarmaFueraCalendario);
                Assert.True(p.AlarmaAntenaDesconocida);
                Assert.Equal(new[] { Conductores, Vigilantes },
                             dc.GetTable<ACT_Perfil_GrupoTrabajadore>().Where(x => x.IDPerfil == id).Select(x => x.IDGrupoTrabajador).OrderBy(x => x).ToArray());
                // The total of 2 checks that no extra link rows were written beyond the two
                // checked groups.
                Assert.Equal(2, dc.GetTable<ACT_Perfil_GrupoTrabajadore>().Count());
            }
            // The saved profile is reopened to check that the values and checks load back into the
            // form.
            using (FPerfilAlmacen ventana = Abrir(id))
            {
                Assert.Equal("Perfil nocturno", Gestor(ventana)["Nombre"].Valor);
                Assert.Equal("Turno de tarde", ((PAC_Calendario)Gestor(ventana)["PAC_Calendario"].Valor).Nombre);
                Assert.Equal(new[] { "Conductores", "Vigilantes" }, Marcados(ventana));
            }
        }

        /// <summary>
        /// Each case fills all three required fields and then clears one, so the only missing value
        /// is the one under test.
        /// </summary>
        [Theory]
        [InlineData("Nombre")]
        [InlineData("Minutos")]
        [InlineData("PAC_Calendario")]
        public void NuevoPerfilSinCampoObligatorioNoSeGuarda(string vacio)
        {
            var mensajes = new List<string>();
            string etiqueta;
            using (FPerfilAlmacen ventana = Abrir(null))
            {
                GestorClase g = Gestor(ventana);
                g["Nombre"].Valor = "Perfil";
                g["Minutos"].Valor = 10;
                Elegir(ventana, "Turno de tarde");
                g[vacio].Valor = null;
                // The label is read from the field itself, so the expected message does not
                // hard-code the caption.
                etiqueta = g[vacio].Etiqueta;
                // The answer must be registered before GuardarEntidad, which shows the validation
                // message.
                Ui.Contestar(true, mensajes);
                // GuardarEntidad reports false. The assertions after the window closes check that
                // one message was shown and that nothing was inserted.
                Assert.False(ventana.GuardarEntidad());
            }
            Assert.Equal("El campo «" + etiqueta + "» es obligatorio.", Assert.Single(mensajes));
            using (var dc = new BDDataContext())
                Assert.Empty(dc.ACT_Perfils);
        }

        [Fact]
        public void AntenasSeAnadenEditanYQuitan()
        {
            // The profile starts with Muelle and Taller, both using Antena's defaults of 15
            // minutes and Manana.
            int id = CrearPerfil("Perfil", null, new int[0], Antena(Muelle), Antena(Taller));
            var mensajes = new List<string>();
            using (FPerfilAlmacen ventana = Abrir(id, 1))
            {
                // Busca las antenas (solo las de tipo -32) y elige una que ya estaba y otra nueva.
                var listadas = new List<string>();
                // Taller is already in the profile and Oficinas is new. The expected listing has
                // the three antennas sorted by name and leaves out Carretilla.
                Ui.AlBuscar("Nombre", listadas, new[] { "Antena taller", "Antena oficinas" });
                // Picking one repeated antenna brings up a warning. Its text is recorded and
                // checked after the window closes.
                Ui.Contestar(true, mensajes);
                Ui.Pulsar(Lectores(ventana), "_BNuevo");
                Assert.Equal(new[] { "Antena muelle", "Antena oficinas", "Antena taller" }, listadas);
                // 2 existing rows plus 1 new one make 3. Taller is not added twice.
                Assert.Equal(3, Antenas(ventana).Rows.Count);
                DataGridViewRow nueva = Fila(ventana, Oficinas);
                // A new row starts at 0 minutes with the General calendar, unlike the values
                // CrearPerfil stores.
                Assert.Equal(0, nueva.Cells["_GridAntenas_Tipo"].Value);
                Assert.Equal(General, nueva.Cells["_GridAntenas_Calendario"].Value);
                // Se editan los minutos, el calendario y la alarma; el ID y el nombre, no.
                Assert.Equal(new[] { true, true, false, false, false }, new[] { "_GridAntenas_IDZona", "_GridAntenas_Zona", "_GridAntenas_Tipo",
                    "_GridAntenas_Calendario", "_GridAntenas_Alarma" }.Select(c => nueva.Cells[c].ReadOnly));

                // The minutes are entered as the text "20". The saved row is expected to hold the
                // integer 20.
                nueva.Cells["_GridAntenas_Tipo"].Value = "20";
                nueva.Cells["_GridAntenas_Calendario"].Value = Tarde;
                nueva.Cells["_GridAntenas_Alarma"].Value = false;
                // Clearing the alarm cell of an existing row is expected to store null for that
                // antenna.
                Fila(ventana, Muelle).Cells["_GridAntenas_Alarma"].Value = null;
                // The selection is cleared first, so _BEliminar removes only the Taller row.
                Antenas(ventana).ClearSelection();
                Fila(ventana, Taller).Selected = true;
                Ui.Pulsar(Lectores(ventana), "_BEliminar");
                Assert.Equal(2, Antenas(ventana).Rows.Count);
                PulsarVentana(ventana, "_BGuardar");
            }
            // One of the two chosen antennas was repeated, which gives the "Una de..." form of the
            // warning.
            Assert.Equal(new[] { "Una de las antenas seleccionadas ya existia en la lista y no se ha añadido" }, mensajes);
            using (var dc = new BDDataContext())
            {
                var filas = dc.ACT_Perfil_Recursos.Where(r => r.IDPerfil == id).OrderBy(r => r.IDRecurso).ToList();
                Assert.Equal(new[] { Muelle, Oficinas }, filas.Select(r => r.IDRecurso));
                // Muelle was not edited apart from its alarm, so it keeps the 15 minutes and
                // Manana calendar it was created with.
                Assert.Equal(15, filas[0].NumMinutos);
                Assert.Equal(Manana, filas[0].IDCalendario);
                Assert.Null(filas[0].AlarmaFueraCalendario);
                Assert.Equal(20, filas[1].NumMinutos);
                Assert.Equal(Tarde, filas[1].IDCalendario);
                Assert.Equal(false, filas[1].AlarmaFueraCalendario);
                // The overall count of 2 checks that the Taller row was deleted from the table,
                // not only hidden.
                Assert.Equal(2, dc.ACT_Perfil_Recursos.Count());
            }
        }

        [Fact]
        public void EliminarPerfilQuitaSusAntenasYGrupos()
        {
            int id = CrearPerfil("Perfil", null, new[] { Mozos, Conductores }, Antena(Muelle), Antena(Taller));
            // A second profile shares the Muelle antenna and the Mozos group, to check that
            // deleting one profile touches only its own rows.
            int otro = CrearPerfil("Otro", null, new[] { Mozos }, Antena(Muelle));
            var mensajes = new List<string>();
            using (FPerfilAlmacen ventana = Abrir(id))
            {
                // The delete confirmation is answered yes, and its text is recorded.
                Ui.Contestar(true, mensajes);
                PulsarVentana(ventana, "_BEliminar");
                // The window hides itself once the profile is deleted.
                Assert.False(ventana.Visible);
            }
            // The confirmation text names the profile being deleted.
            Assert.Contains("Perfil", Assert.Single(mensajes));
            using (var dc = new BDDataContext())
            {
                Assert.Equal(otro, dc.ACT_Perfils.Single().ID);
                Assert.Equal(otro, dc.ACT_Perfil_Recursos.Single().IDPerfil);
                Assert.Equal(otro, dc.GetTable<ACT_Perfil_GrupoTrabajadore>().Single().IDPerfil);
            }
        }

        /// <summary>
        /// The expected values keep the leading digits up to the first other character: "12,5" and
        /// "12.5" store 12, "1.234,5" stores 1 and "7 min" stores 7. Text that starts with a
        /// separator, or is empty, stores null.
        /// </summary>
        [Theory]
        [InlineData("12,5", 12)]
        [InlineData("12.5", 12)]
        [InlineData("1.234,5", 1)]
        [InlineData("1,234.5", 1)]
        [InlineData("7 min", 7)]
        [InlineData("", null)]
        [InlineData(",5", null)]
        public void MinutosDeAntenaSeGuardanSinDecimales(string escrito, int? guardado)
        {
            // The row starts at 99, so a null result shows that the value really was cleared.
            int id = CrearPerfil("Perfil", null, new int[0], Antena(Muelle, 99));
            using (FPerfilAlmacen ventana = Abrir(id, 1))
            {
                Fila(ventana, Muelle).Cells["_GridAntenas_Tipo"].Value = escrito;
                // Text that cannot be read as a number does not make the save fail. GuardarEntidad
                // still returns true.
                Assert.True(ventana.GuardarEntidad());
            }
            using (var dc = new BDDataContext())
                Assert.Equal(guardado, dc.ACT_Perfil_Recursos.Single().NumMinutos);
        }

        /// <summary>
        /// The warning depends on the count: one antenna chosen and repeated, several all repeated,
        /// one repeated among several, or some repeated among several. quedan is the 2 existing
        /// rows plus any new ones.
        /// </summary>
        [Theory]
        [InlineData(new[] { "Antena muelle" }, "La antena seleccionada ya existia en la lista y no se ha añadido", 2)]
        [InlineData(new[] { "Antena muelle", "Antena taller" }, "Las antenas seleccionadas ya existian en la lista y no se han añadido", 2)]
        [InlineData(new[] { "Antena muelle", "Antena oficinas" }, "Una de las antenas seleccionadas ya existia en la lista y no se ha añadido", 3)]
        [InlineData(new[] { "Antena muelle", "Antena taller", "Antena oficinas" }, "Algunas de las antenas seleccionadas ya existian en la lista y no se han añadido", 3)]
        public void AntenasRepetidasSeAvisanYNoSeAnaden(string[] elegidas, string aviso, int quedan)
        {
            int id = CrearPerfil("Perfil", null, new int[0], Antena(Muelle), Antena(Taller));
            var mensajes = new List<string>();
            using (FPerfilAlmacen ventana = Abrir(id, 1))
            {
                // A null listing means the listed names are not recorded. Only the chosen names
                // matter here.
                Ui.AlBuscar("Nombre", null, elegidas);
                Ui.Contestar(true, mensajes);
                Ui.Pulsar(Lectores(ventana), "_BNuevo");
                Assert.Equal(quedan, Antenas(ventana).Rows.Count);
                PulsarVentana(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { aviso }, mensajes);
            using (var dc = new BDDataContext())
                Assert.Equal(quedan, dc.ACT_Perfil_Recursos.Count());
        }

        [Fact]
        public void GruposSeSincronizanConLasMarcas()
        {
            // Mozos and Vigilantes start out linked to the profile.
            int id = CrearPerfil("Perfil", null, new[] { Mozos, Vigilantes });
            int idVigilantes;
            using (var dc = new BDDataContext())
                idVigilantes = dc.GetTable<ACT_Perfil_GrupoTrabajadore>().Single(x => x.IDGrupoTrabajador == Vigilantes).ID;
            using (FPerfilAlmacen ventana = Abrir(id))
            {
                Marcar(ventana, "Mozos", false);
                Marcar(ventana, "Conductores", true);
                // The first save removes the Mozos link and adds one for Conductores.
                PulsarVentana(ventana, "_BGuardar");
                // Guardar otra vez sin cambios no duplica los vínculos.
                PulsarVentana(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                var vinculos = dc.GetTable<ACT_Perfil_GrupoTrabajadore>().OrderBy(x => x.IDGrupoTrabajador).ToList();
                Assert.Equal(new[] { Conductores, Vigilantes }, vinculos.Select(x => x.IDGrupoTrabajador));
                Assert.All(vinculos, x => Assert.Equal(id, x.IDPerfil));
                // After ordering by group ID, index 1 is Vigilantes (3 after Conductores' 2). Its
                // link keeps the ID it had before.
                Assert.Equal(idVigilantes, vinculos[1].ID);
            }
        }

        [Fact]
        public void GruposSiguenASusMarcasTrasActualizar()
        {
            int id = CrearPerfil("Perfil", null, new[] { Mozos, Vigilantes });
            using (FPerfilAlmacen ventana = Abrir(id))
            {
                // The group is inserted after the window opened, so it can only appear after
                // Actualizar.
                Bd.Sql("INSERT INTO TRA_GrupoTrabajador (ID, Nombre) VALUES ({0}, {1})", 4, "Almacenistas");
                ventana.Actualizar();
                // The refreshed list is sorted by name, so the new group comes first.
                Assert.Equal(new[] { "Almacenistas", "Conductores", "Mozos", "Vigilantes" }, Grupos(ventana).Items.Cast<string>());
                // The checks made before the refresh are kept.
                Assert.Equal(new[] { "Mozos", "Vigilantes" }, Marcados(ventana));
                Marcar(ventana, "Almacenistas", true);
                // The stored links match the checks: the two original groups plus the new group 4.
                Assert.True(ventana.GuardarEntidad());
            }
            using (var dc = new BDDataContext())
                Assert.Equal(new[] { Mozos, Vigilantes, 4 }, dc.GetTable<ACT_Perfil_GrupoTrabajadore>().Select(x => x.IDGrupoTrabajador).OrderBy(x => x));
        }

        /// <summary>Elige un calendario en el desplegable del perfil, por su nombre.</summary>
        private static void Elegir(FPerfilAlmacen ventana, string calendario)
        {
            // The field's control is cast to ComboBox, which throws if the calendar field uses
            // another control.
            var combo = (ComboBox)Gestor(ventana)["PAC_Calendario"].Control;
            // Items are matched by their ToString text. An unknown name gives -1, which leaves no
            // calendar selected.
            combo.SelectedIndex = combo.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf(calendario);
        }
    }
}
