// Los trabajos de la ventana de configuración (FConfiguracion), como el programa la abre.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BD;
using PGNucleo;
using Xunit;
using R = Modulo_LocalizacionActivos.Properties.Resources;

namespace Modulo_LocalizacionActivos.Pruebas
{
    /// <summary>
    /// Each test gets a fresh instance: the constructor empties the tables, and Dispose stops the
    /// message watcher and fails the test if any message box had to be closed by it.
    /// </summary>
    public class ConfiguracionPruebas : IDisposable
    {
        /// <summary>
        /// Created lazily by the first Abrir call, so a test that never opens the window has no
        /// timer to dispose.
        /// </summary>
        private Timer _Vigia;
        /// <summary>
        /// Holds the texts of messages the watcher closed because no handler answered them; Dispose
        /// requires it to be empty.
        /// </summary>
        private readonly List<string> _SinContestar = new List<string>();

        /// <summary>
        /// xUnit builds one instance per test, so every test starts from truncated tables with
        /// their identity sequences restarted.
        /// </summary>
        public ConfiguracionPruebas()
        {
            Bd.Vaciar();
        }

        /// <summary>Un mensaje que la prueba no contesta (un error al guardar) se cierra a los 5 s y la hace fallar.</summary>
        public void Dispose()
        {
            // The timer is disposed before the assertion because Assert.Empty throws on failure,
            // and a timer left running would keep firing into the next test.
            _Vigia?.Dispose();
            // A message the test never answered, such as an unexpected save error, fails the test
            // here even if its own assertions passed.
            Assert.Empty(_SinContestar);
        }

        /// <summary>
        /// Arms the watcher once per test, then shows a new FConfiguracion on the given category: 0
        /// groups, 1 asset types, 2 assets, 3 supervisors, 4 warehouses, 5 touch screens.
        /// </summary>
        private FConfiguracion Abrir(int categoria)
        {
            if (_Vigia == null)
            {
                // Maps each visible message form to the time it was first seen; entries are never
                // removed, so a form is tracked once.
                var vistos = new Dictionary<Form, DateTime>();
                // A Windows Forms timer ticks on the UI thread only while messages are pumped,
                // which also happens inside a modal ShowDialog loop, so it can close a message box
                // that blocks the test.
                _Vigia = new Timer { Interval = 500 };
                _Vigia.Tick += (s, e) =>
                {
                    // ToList takes a snapshot so forms closing during the loop do not change the
                    // sequence being enumerated.
                    foreach (FMensaje m in Application.OpenForms.OfType<FMensaje>().Where(x => x.Visible).ToList())
                    {
                        // The first tick that sees a message only records the time; with ticks
                        // every 0.5 s, a message seen at t=0 is closed by the first tick after
                        // t=5.
                        if (!vistos.ContainsKey(m))
                            vistos[m] = DateTime.Now;
                        else if (vistos[m] < DateTime.Now.AddSeconds(-5))
                        {
                            // MaxValue marks the message as handled so later ticks, while it is
                            // still visible and closing, cannot record its text a second time.
                            vistos[m] = DateTime.MaxValue;
                            // The text is saved before closing so Dispose can report which message
                            // went unanswered.
                            _SinContestar.Add(Ui.Buscar<Label>(m, "_LMensaje").Text);
                            // Setting DialogResult on a modal form ends its ShowDialog with
                            // Cancel; BeginInvoke posts this instead of running it inside the
                            // tick.
                            m.BeginInvoke(new Action(() => m.DialogResult = DialogResult.Cancel));
                        }
                    }
                };
                _Vigia.Start();
            }
            // Mostrar also pumps events so the chosen category's grids are filled before the test
            // reads them.
            return Ui.Mostrar(new FConfiguracion(), categoria);
        }

        // 1. Grupos

        [Fact]
        public void NuevoGrupoSeGuarda()
        {
            // Seed: groups Herramientas and Contenedores; the test adds Vehículos and renames
            // Contenedores to Cajas.
            Sembrar();
            using (var ventana = Abrir(0))
            {
                // Handlers are armed before the click, because the click opens a modal dialog and
                // does not return until the handler accepts it.
                Ui.Aceptar<FGrupos>(f =>
                {
                    var gestor = Ui.Buscar<GestorClase>(f, "_GCGrupos");
                    gestor["Nombre"].Valor = "Vehículos";
                    gestor["Descripcion"].Valor = "De la flota";
                });
                Pulsar(ventana, "PanelGrupos", "_BNuevo");
                // The second handler serves the edit dialog opened by Editar and renames the
                // Contenedores row to Cajas.
                Ui.Aceptar<FGrupos>(f => Gestor(f)["Nombre"].Valor = "Cajas");
                Editar(ventana, "PanelGrupos", "_DGVGrupos", "Col_Nombre", "Contenedores");
                // Nothing reaches the database until Guardar; the assertions read it back through
                // a new data context.
                Ui.Pulsar(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                // Names are sorted so the order in which rows were inserted does not matter.
                Assert.Equal(new[] { "Cajas", "Herramientas", "Vehículos" }, dc.ACT_Categorias.Select(c => c.Nombre).OrderBy(n => n));
                Assert.Equal("De la flota", dc.ACT_Categorias.Single(c => c.Nombre == "Vehículos").Descripcion);
            }
        }

        [Fact]
        public void BorrarGrupoCuentaSusTiposYSeLlevaTiposActivosHistoricoYEnlacesDeAlmacen()
        {
            // Herramientas has two types (Taladro, Llave) and Contenedores one (Caja), which gives
            // the two counts in the expected messages.
            Sembrar();
            var textos = new List<string>();
            using (var ventana = Abrir(0))
            {
                // Each deletion arms a yes answer and records the confirmation text in textos, in
                // the order of the deletions.
                Eliminar(ventana, "PanelGrupos", "_DGVGrupos", "Col_Nombre", "Herramientas", textos);
                Eliminar(ventana, "PanelGrupos", "_DGVGrupos", "Col_Nombre", "Contenedores", textos);
                // The grid is already empty before saving, so deletions are shown as soon as they
                // are confirmed.
                Assert.Empty(Columna(ventana, "_DGVGrupos", "Col_Nombre"));
                Ui.Pulsar(ventana, "_BGuardar");
            }
            // The expected confirmation is the question, a blank line, then the count of types:
            // the plural text with 2 for Herramientas, the singular one for Contenedores.
            string pregunta = R.EstaSeguroDeQuererEliminarElGrupoSeleccionado + "\r\n\r\n";
            Assert.Equal(new[] { pregunta + string.Format(R.SeEliminaranAdemas0RegistrosDeTiposDeActivo, 2),
                                 pregunta + R.SeEliminaraUnRegistroDeTiposDeActivo }, textos);
            using (var dc = new BDDataContext())
            {
                // Groups, types, assets, history rows and warehouse links must all be gone after
                // saving.
                Assert.Equal(new[] { 0, 0, 0, 0, 0 }, new[] { dc.ACT_Categorias.Count(), dc.ACT_Tipos.Count(), dc.ACT_Activos.Count(),
                                                            dc.ACT_Historicos.Count(), dc.ACT_AlmacenCategorias.Count() });
                // The warehouse itself survives; only its link to the deleted group goes.
                Assert.Equal("Central", dc.ACT_Almacens.Single().Nombre);
            }
        }

        // Lo que rechazan los diálogos de grupos, almacenes y pantallas: con su mensaje, y siguen abiertos.
        [Theory]
        [InlineData(0, "PanelGrupos", "grupo sin nombre")]
        [InlineData(4, "panelAlmacenes", "almacén sin grupos")]
        [InlineData(4, "panelAlmacenes", "almacén con minutos negativos")]
        [InlineData(5, "panelPT", "MAC no válida")]
        [InlineData(5, "panelPT", "pantalla sin almacén")]
        public void ElDialogoRechazaLoIncorrectoConSuMensajeYSigueAbierto(int categoria, string panel, string caso)
        {
            // Each case arms one handler that fills the new dialog wrongly, answers the resulting
            // message, records whether the dialog stayed open and then cancels it.
            Sembrar();
            string esperado = null, mensaje = null;
            bool abierto = false;
            using (var ventana = Abrir(categoria))
            {
                Ui.AlAbrirse<FDialogoModal>(d =>
                {
                    var f = (Form)d.Dialogo.Control;
                    GestorClase g = Gestor(f);
                    // Only the "negativos" warehouse case and the "MAC no válida" screen case set
                    // these flags; the other case of each dialog checks a missing field instead.
                    bool negativos = caso.EndsWith("negativos"), macMala = caso == "MAC no válida";
                    if (f is FGrupos)
                    {
                        // The group gets a description but no name, so the message is expected to
                        // contain the Nombre field's label.
                        g["Descripcion"].Valor = "Sin nombre";
                        esperado = g["Nombre"].Etiqueta;
                    }
                    else if (f is FAlmacenes)
                    {
                        g["Nombre"].Valor = "Norte";
                        // With 5 minutes and no group marked the group rule is broken; with -5 a
                        // group is marked, so only the minutes field is wrong.
                        g["CerrarSesionTrasMinutos"].Valor = negativos ? -5 : 5;
                        if (negativos)
                            Marcar(f, "Herramientas", true);
                        esperado = negativos ? g["CerrarSesionTrasMinutos"].Etiqueta : R.ElAlmacenDebeContenerAlMenosUnaCategoria;
                    }
                    else
                    {
                        // The bad MAC gets a warehouse so only the MAC is wrong; the good MAC gets
                        // none, so the message should name the ACT_Almacen field.
                        g["MAC"].Valor = macMala ? "AA:BB:CC:DD:EE:GG" : "AA:BB:CC:DD:EE:FF";
                        if (macMala)
                            ElegirOpcion(g, "ACT_Almacen", "Central");
                        esperado = macMala ? R.LaDireccionMACNoEsValida : g["ACT_Almacen"].Etiqueta;
                    }
                    var textos = new List<string>();
                    // Armed before pressing Aceptar, because the message box is modal and the
                    // click would not return until it is answered.
                    Ui.Contestar(true, textos);
                    Ui.Pulsar(d, "_BAceptar");
                    // SingleOrDefault gives null when no message appeared and throws if there were
                    // two or more.
                    mensaje = textos.SingleOrDefault();
                    // Read right after the click: a dialog that accepted its data would be hidden
                    // or have a DialogResult other than None.
                    abierto = d.Visible && d.DialogResult == DialogResult.None;
                    // Cancelling closes the dialog so Nuevo returns and the save that follows has
                    // nothing new to write.
                    Ui.Pulsar(d, "_BCancelar");
                });
                Pulsar(ventana, panel, "_BNuevo");
                Ui.Pulsar(ventana, "_BGuardar");
            }
            // A missing message is replaced by a placeholder so the failure reports it instead of
            // passing a null.
            Assert.Contains(esperado, mensaje ?? "(ningún mensaje)");
            Assert.True(abierto);
            // The seeded counts of groups, warehouses and screens (2, 1, 3) must be unchanged.
            Assert.Equal(new[] { 2, 1, 3 }, Cuentas());
        }

        // 2. Tipos de activo

        [Fact]
        public void TiposSeFiltranPorGrupoYElNuevoTomaElGrupoDelFiltro()
        {
            Sembrar();
            string grupoPropuesto = null;
            using (var ventana = Abrir(1))
            {
                // The filter is set by SelectedIndex, the way a user picks it, using the position
                // of Contenedores among the items' texts.
                var filtro = Ui.Buscar<ComboBox>(ventana, "cbTipoActivo");
                filtro.SelectedIndex = filtro.Items.Cast<object>().Select(x => x.ToString()).ToList().IndexOf("Contenedores");
                // Only Caja belongs to Contenedores, so the types grid shows it alone.
                Assert.Equal(new[] { "Caja" }, Columna(ventana, "_DGVTiposActivos", "Col_NombreTipoAct"));
                // The assets filter must follow the types filter to the same index.
                Assert.Equal(filtro.SelectedIndex, Ui.Buscar<ComboBox>(ventana, "cbActivo").SelectedIndex);
                // Both seeded Caja assets are shown once the filter applies to the assets grid.
                Assert.Equal(new[] { "Caja", "Caja" }, Columna(ventana, "_DGVActivos", "Col_TipoActivos"));

                Ui.Aceptar<FTipoActivos>(f =>
                {
                    // The group the new-type dialog proposes is captured; the test expects the
                    // current filter, Contenedores.
                    grupoPropuesto = (Gestor(f)["ACT_Categoria"].Valor as ACT_Categoria)?.Nombre;
                    Gestor(f)["Nombre"].Valor = "Palé";
                });
                Pulsar(ventana, "panelTiposActivos", "_BNuevo");
                // The edit dialog opened on Caja only sets its description.
                Ui.Aceptar<FTipoActivos>(f => Gestor(f)["Descripcion"].Valor = "De cartón");
                Editar(ventana, "panelTiposActivos", "_DGVTiposActivos", "Col_NombreTipoAct", "Caja");
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal("Contenedores", grupoPropuesto);
            using (var dc = new BDDataContext())
            {
                Assert.Equal("Contenedores", dc.ACT_Tipos.Single(t => t.Nombre == "Palé").ACT_Categoria.Nombre);
                Assert.Equal("De cartón", dc.ACT_Tipos.Single(t => t.Nombre == "Caja").Descripcion);
            }
        }

        [Fact]
        public void QuitarEsPadreSueltaALosHijosYBorrarTipoSeLlevaSusActivosYSuHistorico()
        {
            Sembrar();
            var textos = new List<string>();
            using (var ventana = Abrir(1))
            {
                // Clearing EsPadre on Caja is expected to leave Taladro 1, the only child, without
                // a parent.
                Ui.Aceptar<FTipoActivos>(f => Gestor(f)["EsPadre"].Valor = false);
                Editar(ventana, "panelTiposActivos", "_DGVTiposActivos", "Col_NombreTipoAct", "Caja");
                // Deleting Llave should also remove Llave 1 and its history row, leaving three
                // assets and three history rows.
                Eliminar(ventana, "panelTiposActivos", "_DGVTiposActivos", "Col_NombreTipoAct", "Llave", textos);
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { R.EstaSeguroDeQuererEliminarElTipoDeArchivoSeleccionado }, textos);
            using (var dc = new BDDataContext())
            {
                Assert.False(dc.ACT_Tipos.Single(t => t.Nombre == "Caja").EsPadre);
                Assert.All(dc.ACT_Activos, a => Assert.Null(a.IDPadre));
                Assert.Equal(new[] { "Caja", "Taladro" }, dc.ACT_Tipos.Select(t => t.Nombre).OrderBy(n => n));
                // The caja without description is read as "", which sorts first.
                Assert.Equal(new[] { "", "Caja grande", "Taladro 1" }, dc.ACT_Activos.Select(a => a.Descripcion ?? "").OrderBy(d => d));
                Assert.Equal(3, dc.ACT_Historicos.Count());
            }
        }

        // 3. Activos

        [Fact]
        public void ActivoSeEditaConSusListasYLaRejillaLoMuestra()
        {
            Sembrar();
            List<string> tiposDeHerramientas = null, padres = null;
            using (var ventana = Abrir(2))
            {
                // The visible cells of Taladro 1 in order: group, type, description, profile and
                // its parent, shown as "(Caja)" because that parent has no description.
                Assert.Equal(new[] { "Herramientas", "Taladro", "Taladro 1", "General", "(Caja)" }, Fila(ventana, "_DGVActivos", "Col_DescActivos", "Taladro 1"));
                Ui.Aceptar<FActivos>(f =>
                {
                    GestorClase g = Gestor(f);
                    // Parent options are read before any change; the test expects a blank choice
                    // and "(Caja)", not the Caja grande being edited.
                    padres = Opciones(g, "IDPadreACT_Activo");
                    // Choosing Herramientas should limit the types to Llave and Taladro, captured
                    // before switching back.
                    ElegirOpcion(g, "ACT_Categoria", "Herramientas");
                    tiposDeHerramientas = Opciones(g, "ACT_Tipo").OrderBy(t => t).ToList();
                    // The group is set before the type, since the type list depends on the chosen
                    // group.
                    ElegirOpcion(g, "ACT_Categoria", "Contenedores");
                    ElegirOpcion(g, "ACT_Tipo", "Caja");
                    ElegirOpcion(g, "IDPadreACT_Activo", "(Caja)");
                    g["Descripcion"].Valor = "Caja mediana";
                });
                // The handler edits Caja grande into Caja mediana, child of the caja without
                // description.
                Editar(ventana, "panelActivos", "_DGVActivos", "Col_DescActivos", "Caja grande");
                // The grid row is expected to show the new values before saving.
                Assert.Equal(new[] { "Contenedores", "Caja", "Caja mediana", "General", "(Caja)" }, Fila(ventana, "_DGVActivos", "Col_DescActivos", "Caja mediana"));
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { "", "(Caja)" }, padres);
            Assert.Equal(new[] { "Llave", "Taladro" }, tiposDeHerramientas);
            using (var dc = new BDDataContext())
            {
                // After the edit, only the caja without description remains a Caja with no parent.
                ACT_Activo caja = dc.ACT_Activos.Single(a => a.ACT_Tipo.Nombre == "Caja" && a.IDPadre == null);
                Assert.True(string.IsNullOrEmpty(caja.Descripcion));
                Assert.Equal(caja.ID, dc.ACT_Activos.Single(a => a.Descripcion == "Caja mediana").IDPadre);
            }
        }

        [Fact]
        public void BorrarActivoSueltaASusHijosYBorraSuHistorico()
        {
            Sembrar();
            var textos = new List<string>();
            using (var ventana = Abrir(2))
            {
                // The empty text matches the caja without description, since Convert.ToString
                // turns its null into "".
                Eliminar(ventana, "panelActivos", "_DGVActivos", "Col_DescActivos", "", textos);
                Assert.Equal("", Fila(ventana, "_DGVActivos", "Col_DescActivos", "Taladro 1")[4]);
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { R.EstaSeguroDeQuererEliminarElActivoSeleccionado }, textos);
            using (var dc = new BDDataContext())
            {
                Assert.Equal(new[] { "Caja grande", "Llave 1", "Taladro 1" }, dc.ACT_Activos.Select(a => a.Descripcion).OrderBy(d => d));
                Assert.All(dc.ACT_Activos, a => Assert.Null(a.IDPadre));
                // Only the deleted asset's history row goes, so three remain.
                Assert.Equal(3, dc.ACT_Historicos.Count());
            }
        }

        // 4. Supervisores

        [Fact]
        public void SupervisoresSeAnadenDesdeLaBusquedaYSeQuitanSalvoElAdministrador()
        {
            // Users: admin (-1), agarcia (1), lmartinez (2), csanchez (3) and one user without a
            // login; supervisors are -1, 1 and 2.
            SembrarUsuarios();
            var ofrecidos = new List<string>();
            var textos = new List<string>();
            using (var ventana = Abrir(3))
            {
                // The search lists every user that has a login, supervisors included, and csanchez
                // is chosen from it.
                Ui.AlBuscar("Login", ofrecidos, new[] { "csanchez" });
                Pulsar(ventana, "_PGSupervisores", "_BNuevo");
                // Deleting admin is refused with a message and the row stays; lmartinez is removed
                // after its confirmation.
                Eliminar(ventana, "_PGSupervisores", "_GridSupervisores", "Col_Login", "admin", textos);
                Eliminar(ventana, "_PGSupervisores", "_GridSupervisores", "Col_Login", "lmartinez", textos);
                Assert.Equal(new[] { "admin", "agarcia", "csanchez" }, Columna(ventana, "_GridSupervisores", "Col_Login").OrderBy(l => l));
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { "admin", "agarcia", "csanchez", "lmartinez" }, ofrecidos);
            // The refusal comes first, then the confirmation, matching the order of the two
            // deletions.
            Assert.Equal(new[] { R.ElUsuarioAdministradorNoSePuedeDeshabilitar, R.EstaSeguroDeQuererDeshabilitarComoSupervisorElUsuarioSeleccionado }, textos);
            using (var dc = new BDDataContext())
                Assert.Equal(new[] { -1, 1, 3 }, dc.ACT_Usuarios.Select(u => u.IdUsuario).OrderBy(i => i));
        }

        [Fact]
        public void SupervisorAnadidoSeQuitaAntesDeGuardar()
        {
            // csanchez is added and then removed before saving, so the saved supervisors must be
            // the seeded ones.
            SembrarUsuarios();
            var textos = new List<string>();
            using (var ventana = Abrir(3))
            {
                Ui.AlBuscar("Login", null, new[] { "csanchez" });
                Pulsar(ventana, "_PGSupervisores", "_BNuevo");
                Eliminar(ventana, "_PGSupervisores", "_GridSupervisores", "Col_Login", "csanchez", textos);
                Assert.Equal(new[] { "admin", "agarcia", "lmartinez" }, Columna(ventana, "_GridSupervisores", "Col_Login").OrderBy(l => l));
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { R.EstaSeguroDeQuererDeshabilitarComoSupervisorElUsuarioSeleccionado }, textos);
            using (var dc = new BDDataContext())
                Assert.Equal(new[] { -1, 1, 2 }, dc.ACT_Usuarios.Select(u => u.IdUsuario).OrderBy(i => i));
        }

        [Theory]
        [InlineData("agarcia", "ElUsuarioSeleccionado", "YaExistiaEnLaListaYNoSeHaAnadido")]
        [InlineData("agarcia lmartinez", "LosUsuariosSeleccionados", "YaExistianEnLaListaYNoSeHanAnadido")]
        [InlineData("agarcia csanchez", "UnoDeLosUsuariosSeleccionados", "YaExistiaEnLaListaYNoSeHaAnadido")]
        [InlineData("agarcia lmartinez csanchez", "AlgunosDeLosUsuariosSeleccionados", "YaExistianEnLaListaYNoSeHanAnadido")]
        public void AnadirSupervisoresYaListadosAvisaYNoLosRepite(string logins, string quien, string que)
        {
            // quien and que are resource key names; the expected message joins both texts with a
            // space, e.g. "agarcia csanchez" uses UnoDeLosUsuariosSeleccionados with
            // YaExistiaEnLaListaYNoSeHaAnadido.
            SembrarUsuarios();
            var textos = new List<string>();
            using (var ventana = Abrir(3))
            {
                Ui.AlBuscar("Login", null, logins.Split(' '));
                // Both handlers wait on their own form types: the search dialog is answered first,
                // and the warning appears once it closes.
                Ui.Contestar(true, textos);
                Pulsar(ventana, "_PGSupervisores", "_BNuevo");
                Ui.Pulsar(ventana, "_BGuardar");
            }
            // Exactly one warning is expected, whatever the number of repeated users.
            Assert.Equal(new[] { R.ResourceManager.GetString(quien) + " " + R.ResourceManager.GetString(que) }, textos);
            using (var dc = new BDDataContext())
                Assert.Equal(logins.Contains("csanchez") ? new[] { -1, 1, 2, 3 } : new[] { -1, 1, 2 }, dc.ACT_Usuarios.Select(u => u.IdUsuario).OrderBy(i => i));
        }

        // 5. Almacenes

        [Fact]
        public void AlmacenSeCreaYSeEditaConSusGrupos()
        {
            // The new warehouse is created with two groups; Central is then edited to swap
            // Herramientas for Contenedores.
            Sembrar();
            using (var ventana = Abrir(4))
            {
                Ui.Aceptar<FAlmacenes>(f =>
                {
                    GestorClase g = Gestor(f);
                    g["Nombre"].Valor = "Norte";
                    g["CerrarSesionTrasMinutos"].Valor = 15;
                    g["EditarSinTag"].Valor = true;
                    Marcar(f, "Herramientas", true);
                    Marcar(f, "Contenedores", true);
                });
                Pulsar(ventana, "panelAlmacenes", "_BNuevo");
                // The order of the groups in the cell is not fixed, so both "; " joinings are
                // accepted.
                Assert.Contains(Fila(ventana, "_DGVAlmacenes", "Col_AlmNombre", "Norte")[1], new[] { "Herramientas; Contenedores", "Contenedores; Herramientas" });
                Ui.Aceptar<FAlmacenes>(f =>
                {
                    Marcar(f, "Herramientas", false);
                    Marcar(f, "Contenedores", true);
                    // Zero minutes is accepted, unlike the negative value rejected by the theory
                    // test.
                    Gestor(f)["CerrarSesionTrasMinutos"].Valor = 0;
                });
                Editar(ventana, "panelAlmacenes", "_DGVAlmacenes", "Col_AlmNombre", "Central");
                Ui.Pulsar(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                ACT_Almacen norte = dc.ACT_Almacens.Single(a => a.Nombre == "Norte"), central = dc.ACT_Almacens.Single(a => a.Nombre == "Central");
                // A new warehouse is expected to be saved with TipoDB -1, the same value as the
                // seeded one.
                Assert.Equal(new object[] { 15, true, -1 }, new object[] { norte.CerrarSesionTrasMinutos, norte.EditarSinTag, norte.TipoDB });
                Assert.Equal(new[] { "Contenedores", "Herramientas" }, norte.ACT_AlmacenCategorias.Select(x => x.ACT_Categoria.Nombre).OrderBy(n => n));
                Assert.Equal(new[] { "Contenedores" }, central.ACT_AlmacenCategorias.Select(x => x.ACT_Categoria.Nombre));
                Assert.Equal(0, central.CerrarSesionTrasMinutos);
            }
        }

        [Fact]
        public void BorrarAlmacenSeLlevaSusPantallas()
        {
            // Central owns all three screens, including the one hidden from the grid, and all must
            // go with it.
            Sembrar();
            var textos = new List<string>();
            using (var ventana = Abrir(4))
            {
                Eliminar(ventana, "panelAlmacenes", "_DGVAlmacenes", "Col_AlmNombre", "Central", textos);
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Equal(new[] { R.EstaSeguroDeQuererEliminarElAlmacenSeleccionado }, textos);
            using (var dc = new BDDataContext())
                Assert.Equal(new[] { 0, 0, 0 }, new[] { dc.ACT_Almacens.Count(), dc.ACT_PantallaTactils.Count(), dc.ACT_AlmacenCategorias.Count() });
        }

        // 6. Pantallas táctiles

        [Fact]
        public void PantallasSeCreanEditanYBorranConLaMACEnDoceDigitos()
        {
            Sembrar();
            using (var ventana = Abrir(5))
            {
                Assert.Equal(new[] { "001122334455", "665544332211" }, Columna(ventana, "_DGVPT", "Col_PTMAC").OrderBy(m => m));
                Ui.Aceptar<FPantallas>(f =>
                {
                    // Lowercase with mixed separators is expected to be stored as twelve uppercase
                    // digits, AABBCCDDEEFF.
                    Gestor(f)["MAC"].Valor = "aa:bb-cc.dd ee:ff";
                    ElegirOpcion(Gestor(f), "ACT_Almacen", "Central");
                });
                Pulsar(ventana, "panelPT", "_BNuevo");
                // The edit changes 001122334455 to the dashed form of 001122334466.
                Ui.Aceptar<FPantallas>(f => Gestor(f)["MAC"].Valor = "00-11-22-33-44-66");
                Editar(ventana, "panelPT", "_DGVPT", "Col_PTMAC", "001122334455");
                // Passing null answers the confirmation without keeping its text.
                Eliminar(ventana, "panelPT", "_DGVPT", "Col_PTMAC", "665544332211", null);
                Assert.Equal(new[] { "001122334466", "AABBCCDDEEFF" }, Columna(ventana, "_DGVPT", "Col_PTMAC").OrderBy(m => m));
                Ui.Pulsar(ventana, "_BGuardar");
            }
            using (var dc = new BDDataContext())
            {
                Assert.Equal(new[] { "001122334466", "AABBCCDDEEFF", "FFFFFFFFFFFF" }, dc.ACT_PantallaTactils.Select(p => p.MAC).OrderBy(m => m));
                ACT_PantallaTactil nueva = dc.ACT_PantallaTactils.Single(p => p.MAC == "AABBCCDDEEFF");
                Assert.Equal(new object[] { -1, "Central" }, new object[] { nueva.TipoDB, nueva.ACT_Almacen.Nombre });
            }
        }

        // 7. Guardar

        [Fact]
        public void GuardarEscribeTodoLoPendienteYAlReabrirSeVe()
        {
            // Changes made across three categories of the same window are saved by one Guardar.
            Sembrar();
            using (var ventana = Abrir(0))
            {
                Ui.Aceptar<FGrupos>(f => Gestor(f)["Nombre"].Valor = "Vehículos");
                Pulsar(ventana, "PanelGrupos", "_BNuevo");
                // Switching category does not discard the changes pending in the grids.
                ventana.MostrarCategoria(4);
                Ui.Aceptar<FAlmacenes>(f =>
                {
                    Gestor(f)["Nombre"].Valor = "Norte";
                    Gestor(f)["CerrarSesionTrasMinutos"].Valor = 5;
                    Marcar(f, "Herramientas", true);
                });
                Pulsar(ventana, "panelAlmacenes", "_BNuevo");
                ventana.MostrarCategoria(5);
                Eliminar(ventana, "panelPT", "_DGVPT", "Col_PTMAC", "665544332211", null);
                // Before Guardar the database still holds the seeded counts.
                Assert.Equal(new[] { 2, 1, 3 }, Cuentas());
                Ui.Pulsar(ventana, "_BGuardar");
            }
            // A new window is opened to check what was saved; Columna and Fila find grids on other
            // categories because Controls.Find searches every child, shown or not.
            using (var ventana = Abrir(0))
            {
                Assert.Contains("Vehículos", Columna(ventana, "_DGVGrupos", "Col_Nombre"));
                Assert.Equal("Herramientas", Fila(ventana, "_DGVAlmacenes", "Col_AlmNombre", "Norte")[1]);
                // Only one screen is listed: the other visible one was deleted and the TipoDB 0
                // one is not shown.
                Assert.Equal(new[] { "001122334455" }, Columna(ventana, "_DGVPT", "Col_PTMAC"));
            }
        }

        [Fact]
        public void SiUnCambioNoSePuedeGuardarNoSeGuardaNinguno()
        {
            // A new group is inserted and another edited, then the edited row is changed directly
            // in the database so the save fails.
            Sembrar();
            var textos = new List<string>();
            using (var ventana = Abrir(0))
            {
                // El grupo nuevo se inserta antes que la modificación que falla.
                Ui.Aceptar<FGrupos>(f => Gestor(f)["Nombre"].Valor = "Vehículos");
                Pulsar(ventana, "PanelGrupos", "_BNuevo");
                Ui.Aceptar<FGrupos>(f => Gestor(f)["Descripcion"].Valor = "Del taller");
                Editar(ventana, "PanelGrupos", "_DGVGrupos", "Col_Nombre", "Herramientas");
                // Otro usuario cambia antes el mismo grupo: la comprobación de concurrencia lo rechaza.
                Bd.Sql("UPDATE act_categoria SET descripcion = {0} WHERE nombre = {1}", "Útiles", "Herramientas");
                // The save error is answered through this handler; the test expects exactly one
                // message.
                Ui.Contestar(true, textos);
                Ui.Pulsar(ventana, "_BGuardar");
            }
            Assert.Single(textos);
            using (var dc = new BDDataContext())
            {
                // The group inserted before the failing update is not saved either, so the save is
                // all or nothing.
                Assert.DoesNotContain(dc.ACT_Categorias, c => c.Nombre == "Vehículos");
                Assert.Equal("Útiles", dc.ACT_Categorias.Single(c => c.Nombre == "Herramientas").Descripcion);
            }
        }

        // Ayudantes de esta clase

        /// <summary>Grupos Herramientas (tipos Taladro y Llave) y Contenedores (tipo Caja, padre); perfil General;
        /// activos: una caja sin descripción, "Caja grande", "Taladro 1" dentro de la caja y "Llave 1", con un
        /// histórico cada uno; el almacén Central con Herramientas y tres pantallas, una de otro TipoDB.</summary>
        private static void Sembrar()
        {
            // One SubmitChanges writes the whole graph; objects are reached through the
            // associations set below, not inserted one by one.
            using (var dc = new BDDataContext())
            {
                var herramientas = new ACT_Categoria { Nombre = "Herramientas" };
                // Contenedores is created inline and saved only through its association with Caja.
                var caja = new ACT_Tipo { Nombre = "Caja", ACT_Categoria = new ACT_Categoria { Nombre = "Contenedores" }, EsPadre = true };
                var perfil = new ACT_Perfil { Nombre = "General" };
                // Kept in a variable because Taladro 1 names it as its parent.
                var cajaSinDescripcion = new ACT_Activo { ACT_Tipo = caja, ACT_Perfil = perfil };
                var activos = new[]
                {
                    cajaSinDescripcion,
                    new ACT_Activo { ACT_Tipo = caja, ACT_Perfil = perfil, Descripcion = "Caja grande" },
                    new ACT_Activo { ACT_Tipo = new ACT_Tipo { Nombre = "Taladro", ACT_Categoria = herramientas }, ACT_Perfil = perfil,
                                     Descripcion = "Taladro 1", IDPadreACT_Activo = cajaSinDescripcion },
                    new ACT_Activo { ACT_Tipo = new ACT_Tipo { Nombre = "Llave", ACT_Categoria = herramientas }, ACT_Perfil = perfil, Descripcion = "Llave 1" },
                };
                dc.ACT_Activos.InsertAllOnSubmit(activos);
                // One history row per asset, four in all.
                dc.ACT_Historicos.InsertAllOnSubmit(activos.Select(a => new ACT_Historico { ACT_Activo = a }));
                var central = new ACT_Almacen { Nombre = "Central", TipoDB = -1 };
                // The link is not kept anywhere else, so it is saved only through its association
                // with central, which the screens bring in.
                new ACT_AlmacenCategoria { ACT_Categoria = herramientas }.ACT_Almacen = central;
                // Only FFFFFFFFFFFF gets TipoDB 0; the other two get -1.
                dc.ACT_PantallaTactils.InsertAllOnSubmit(new[] { "001122334455", "665544332211", "FFFFFFFFFFFF" }
                    .Select(mac => new ACT_PantallaTactil { MAC = mac, TipoDB = mac == "FFFFFFFFFFFF" ? 0 : -1, ACT_Almacen = central }));
                dc.SubmitChanges();
            }
        }

        /// <summary>El administrador, tres usuarios con login y uno sin él; supervisores: admin, agarcia y lmartinez.</summary>
        private static void SembrarUsuarios()
        {
            // The users go in with explicit ids through raw SQL; the supervisor rows below refer
            // to these ids.
            Bd.Sql("INSERT INTO pgt_usuario (id, nombre, login) VALUES (-1, 'Administrador', 'admin'), (1, 'Ana García', 'agarcia'), " +
                   "(2, 'Luis Martínez', 'lmartinez'), (3, 'Carmen Sánchez', 'csanchez'), (4, 'Pedro Romero', NULL)");
            using (var dc = new BDDataContext())
            {
                dc.ACT_Usuarios.InsertAllOnSubmit(new[] { -1, 1, 2 }.Select(id => new ACT_Usuario { IdUsuario = id }));
                dc.SubmitChanges();
            }
        }

        /// <summary>Grupos, almacenes y pantallas guardados.</summary>
        private static int[] Cuentas()
        {
            // The order is groups, warehouses, screens, as in the expected {2, 1, 3}.
            using (var dc = new BDDataContext())
                return new[] { dc.ACT_Categorias.Count(), dc.ACT_Almacens.Count(), dc.ACT_PantallaTactils.Count() };
        }

        private static void Pulsar(Form ventana, string panel, string boton)
        {
            // The panel is found first because buttons like _BNuevo exist in several panels, and
            // Ui.Buscar returns the first match in the whole window.
            Ui.Pulsar(Ui.Buscar<Control>(ventana, panel), boton);
        }

        private static GestorClase Gestor(Form f)
        {
            // The groups dialog names its field manager _GCGrupos; the other dialogs use _GCPanel.
            return Ui.Buscar<GestorClase>(f, f is FGrupos ? "_GCGrupos" : "_GCPanel");
        }

        private static void Marcar(Form f, string grupo, bool marcado)
        {
            var grupos = Ui.Buscar<CheckedListBox>(f, "_LBCategorias");
            // IndexOf gives -1 for a name not in the list, and SetItemChecked then throws
            // ArgumentOutOfRangeException.
            grupos.SetItemChecked(grupos.Items.IndexOf(grupo), marcado);
        }

        private static List<string> Columna(Form ventana, string rejilla, string columna)
        {
            // Convert.ToString turns null cell values into "", so blank descriptions can be
            // compared as empty strings.
            return Ui.Buscar<DataGridView>(ventana, rejilla).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[columna].Value)).ToList();
        }

        private static DataGridViewRow FilaDe(Form ventana, string rejilla, string columna, string texto)
        {
            // Single throws when no row or more than one row has the text, so the texts used must
            // be unique in that column.
            return Ui.Buscar<DataGridView>(ventana, rejilla).Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[columna].Value) == texto);
        }

        /// <summary>Los textos de las celdas visibles de la fila.</summary>
        private static string[] Fila(Form ventana, string rejilla, string columna, string texto)
        {
            // Cells follow column index order, and hidden columns are skipped.
            return FilaDe(ventana, rejilla, columna, texto).Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible)
                .Select(c => Convert.ToString(c.Value)).ToArray();
        }

        private static void Editar(Form ventana, string panel, string rejilla, string columna, string texto)
        {
            // The first cell of the row is made current so Editar acts on that row.
            Ui.Buscar<DataGridView>(ventana, rejilla).CurrentCell = FilaDe(ventana, rejilla, columna, texto).Cells[0];
            Pulsar(ventana, panel, "_BEditar");
        }

        /// <summary>Elimina la fila contestando que sí; el mensaje va a textos.</summary>
        private static void Eliminar(Form ventana, string panel, string rejilla, string columna, string texto, List<string> textos)
        {
            // The row is selected and the yes answer armed before the click, since the
            // confirmation is modal.
            Ui.Buscar<DataGridView>(ventana, rejilla).CurrentCell = FilaDe(ventana, rejilla, columna, texto).Cells[0];
            Ui.Contestar(true, textos);
            Pulsar(ventana, panel, "_BEliminar");
        }

        private static List<string> Opciones(GestorClase g, string campo)
        {
            // Each item's ToString text, in list order, so ElegirOpcion can use the position of a
            // text as SelectedIndex.
            return ((ComboBox)g[campo].Control).Items.Cast<object>().Select(x => x.ToString()).ToList();
        }

        /// <summary>Elige como un usuario (por SelectedIndex).</summary>
        private static void ElegirOpcion(GestorClase g, string campo, string texto)
        {
            ((ComboBox)g[campo].Control).SelectedIndex = Opciones(g, campo).IndexOf(texto);
        }
    }
}
