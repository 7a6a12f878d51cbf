using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using PGNucleo;
using PGNucleo.Controles;
using PGNucleo.Clases.Areas.PGBuscador;

using BD;
using System.Resources;
using ComponentFactory.Krypton.Toolkit;

namespace Modulo_LocalizacionActivos
{
    public partial class FLog : PGNucleo.PGVentanaConfiguracion, PGNucleo.PGIFormularioConfiguracion
    {
        #region Datos privados
      
        private BDDataContext _DC;


        private PGConfigBuscadorSQL _BuscadorTransitos;
        private DataTable _ResultadosTransitos;
        private PGModoVisualizacionBuscador_Grid _ModoGridTransitos;
        private PGModoVisualizacionBuscador_Report _ModoReportTransitos;

        private PGConfigBuscadorSQL _BuscadorActivos;
        private DataTable _ResultadosActivos;
        private PGModoVisualizacionBuscador_Grid _ModoGridActivos;
        private PGModoVisualizacionBuscador_Report _ModoReportActivos;

        
        #endregion

        #region Método IFormularioConfiguración
        void PGNucleo.PGIFormularioConfiguracion.CargarTrasDescartarCambiosOActualizar()
        {

        }
        
        public void Cargar()
        {
            _DC = new BDDataContext();
        }

        public bool HayDatosModificados()
        {
            return false;
        }

        public void Guardar()
        {
            _DC.SubmitChanges();
        }

        public void EscribirDatosEnControles()
        {

        }

        public void LeerDatosDeControles()
        {

        }

        public bool ValidarControles()
        {

            return true;
            
        }

        #endregion
        public FLog()
        {
            InitializeComponent();
        }

        public void Validar()
        {
        }

        private void FSupervision_Load(object sender, EventArgs e)
        {
            _DC = new BDDataContext();

            CargarBuscadorTransitos();
            CargarBuscadorActivos();
        }

        private void CargarBuscadorTransitos()
        {
            _BuscadorTransitos = BuscadorTransitos();
            
            _HGTransitos.Panel.Controls.Clear();
            _ModoGridTransitos = new PGModoVisualizacionBuscador_Grid();
            _BuscadorTransitos.ModosVisualizacion.Add(_ModoGridTransitos);

            _ModoReportTransitos = new PGModoVisualizacionBuscador_Report();
            _BuscadorTransitos.ModosVisualizacion.Add(_ModoReportTransitos);
            
            Control controlBusqueda = _ModoReportTransitos.CrearControl(_BuscadorTransitos);
            _HGTransitos.Panel.Controls.Add(controlBusqueda);
            controlBusqueda.Dock = DockStyle.Fill;

            controlBusqueda = _ModoGridTransitos.CrearControl(_BuscadorTransitos);
            _HGTransitos.Panel.Controls.Add(controlBusqueda);
            controlBusqueda.Dock = DockStyle.Fill;

            _CBTransitos.ModoVisualizacionCambiado += _ControlBusqueda_ModoVisualizacionTransitoCambiado;

            _CBTransitos.EscribirConfiguracion(_BuscadorTransitos);
            _BuscadorTransitos.ModosVisualizacion[0].Evento_OnSeleccionModificada += FLog_Evento_OnSeleccionModificada;

            EliminarBtn.Enabled = false;
        }

        private void FLog_Evento_OnSeleccionModificada(object sender)
        {
            ActivaBotonSiProcede();
        }

        private void _ControlBusqueda_ModoVisualizacionTransitoCambiado(object sender, PGModoVisualizacionBuscador modo)
        {
            foreach (PGModoVisualizacionBuscador modoVisualizacion in _BuscadorTransitos.ModosVisualizacion)
            {
                modoVisualizacion.Control.Visible = false;
            }
            modo.Control.Visible = true;

            ActivaBotonSiProcede();
        }

        private void ActivaBotonSiProcede()
        {
            if (_BuscadorTransitos.ModosVisualizacion[1].Control.Visible == true)
            {
                EliminarBtn.Enabled = false; return;
            }

            List<DataRow> DatosSeleccionados = _BuscadorTransitos.ModosVisualizacion[0].LeerDataRowsSeleccionados(_ResultadosTransitos);
            EliminarBtn.Enabled = (DatosSeleccionados.Count > 0);
        }

        private void _BBuscarLogs_Click(object sender, EventArgs e)
        {
            if (!_CBTransitos.GestorClase.ValidarCampos())
            {
                PGMessageBox.Error(Properties.Resources.LosParametrosDeBusquedaNoSonCorrectos, Properties.Resources.ConfiguracionDeBusquedaNoValida); return;
            }

            _CBTransitos.LeerConfiguracion(_BuscadorTransitos);

            Cursor = Cursors.WaitCursor;
            try
            {               
                _ResultadosTransitos = _BuscadorTransitos.Buscar();
                    
             }
             catch (Exception ex)
             {
                    PGMessageBox.Error(ex.Message); return;
             }
             finally
             {
                    Cursor = Cursors.Default;
             }
               
             foreach (PGModoVisualizacionBuscador modo in _BuscadorTransitos.ModosVisualizacion)
                    modo.ActualizarControl(_ResultadosTransitos, _BuscadorTransitos);

             _HGTransitos.ValuesPrimary.Heading = Properties.Resources.Registros;
             _HGTransitos.ValuesPrimary.Description = " ( " + Properties.Resources.Resultados + ": " + _ResultadosTransitos.Rows.Count.ToString() + " )";

            ActivaBotonSiProcede();
        }

        private void EliminarBtn_Click(object sender, EventArgs e)
        {
            List<DataRow> items = _BuscadorTransitos.ModosVisualizacion[0].LeerDataRowsSeleccionados(_ResultadosTransitos);
            string mensaje = "";

            switch (items.Count)
            {
                case 0:
                    return;
                case 1:
                    mensaje = Properties.Resources.EstaSeguroDeQuererEliminarElRegistroSeleccionado;
                    break;
                default:
                    mensaje = String.Format(Properties.Resources.EstaSeguroDeQuererEliminarLosRegistrosSeleccionados, items.Count);
                    break;
            }

            if (PGMessageBox.Preguntar(mensaje, Properties.Resources.EliminarRegistros))
            {

                List<ACT_Historico> historicosEliminar = new List<ACT_Historico>();

                foreach (DataRow row in items)
                {
                    historicosEliminar.Add(_DC.ACT_Historicos.Single(x => x.ID == (int)row["ID"]));
                    _ResultadosTransitos.Rows.Remove(row);
                }

                _DC.ACT_Historicos.DeleteAllOnSubmit(historicosEliminar);
            }
        }

        private void CargarBuscadorActivos()
        {
            _BuscadorActivos = BuscadorActivos();

            _HGActivos.Panel.Controls.Clear();
            _ModoGridActivos = new PGModoVisualizacionBuscador_Grid();
            _BuscadorActivos.ModosVisualizacion.Add(_ModoGridActivos);

            _ModoReportActivos = new PGModoVisualizacionBuscador_Report();
            _BuscadorActivos.ModosVisualizacion.Add(_ModoReportActivos);

            Control controlBusqueda = _ModoReportActivos.CrearControl(_BuscadorActivos);
            _HGActivos.Panel.Controls.Add(controlBusqueda);
            controlBusqueda.Dock = DockStyle.Fill;

            controlBusqueda = _ModoGridActivos.CrearControl(_BuscadorActivos);
            _HGActivos.Panel.Controls.Add(controlBusqueda);
            controlBusqueda.Dock = DockStyle.Fill;

            _CBActivos.ModoVisualizacionCambiado += _ControlBusqueda_ModoVisualizacionCambiado;

            _CBActivos.EscribirConfiguracion(_BuscadorActivos);

        }

        private void _ControlBusqueda_ModoVisualizacionCambiado(object sender, PGModoVisualizacionBuscador modo)
        {
            foreach (PGModoVisualizacionBuscador modoVisualizacion in _BuscadorActivos.ModosVisualizacion)
                modoVisualizacion.Control.Visible = false;

            modo.Control.Visible = true;
            
        }

        private void _BBuscarActivos_Click(object sender, EventArgs e)
        {
            if (!_CBActivos.GestorClase.ValidarCampos())
            {
                PGMessageBox.Error(Properties.Resources.LosParametrosDeBusquedaNoSonCorrectos, Properties.Resources.ConfiguracionDeBusquedaNoValida); return;
            }

            _CBActivos.LeerConfiguracion(_BuscadorActivos);

            Cursor = Cursors.WaitCursor;
            try
            {
                _ResultadosActivos = _BuscadorActivos.Buscar();
               
            }
            catch (Exception ex)
            {
                PGMessageBox.Error(ex.Message); return;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            foreach (PGModoVisualizacionBuscador modo in _BuscadorActivos.ModosVisualizacion)
                modo.ActualizarControl(_ResultadosActivos, _BuscadorActivos);

            _HGActivos.ValuesPrimary.Heading = Properties.Resources.Registros;
            _HGActivos.ValuesPrimary.Description = " ( " + Properties.Resources.Resultados + ": " + _ResultadosActivos.Rows.Count.ToString() + " )";
        }


        #region Buscador

        private PGConfigBuscadorSQL BuscadorTransitos()
        {
            PGConfigBuscadorSQL B = new PGConfigBuscadorSQL("SELECT h.ID, h.IDActivo, h.IDTrabajador, h.IDUsuario, h.IDRecursoAntena, " +
                                                            "a.IDTipo, t.IDCategoria, r.IDZona, a.IDPadre," +
                                                            "h.Fecha, a.Descripcion as Activo, t.Nombre as Tipo, c.Nombre as Categoria," +
                                                            "u.Nombre as Supervisor, ut.Nombre as Responsable, r.Nombre as Antena," +
                                                            "z.Nombre as Zona, COALESCE(ap.Descripcion," +
                                                            "   (CASE WHEN tp.Nombre IS NULL THEN '' ELSE '('+tp.Nombre+')' END)) as Padre\r\n\t" +
                                                            "FROM ACT_Historico h  \r\n" +
                                                            "   LEFT JOIN TRA_Trabajador tr ON tr.IDPersona = h.IDTrabajador\r\n" +
                                                            "   LEFT JOIN PGT_Usuario ut ON ut.ID = tr.IDUsuario\r\n" +
                                                            "   INNER JOIN PGT_Usuario u ON u.ID = h.IDUsuario                                 \r\n     " +
                                                            "   INNER JOIN REC_Recurso r ON r.ID = h.IDRecursoAntena\r\n" +
                                                            "   INNER JOIN ACT_Activo a ON a.ID = h.IDActivo\r\n" +
                                                            "   INNER JOIN ACT_Tipo t ON  t.ID = a.IDTipo\r\n" +
                                                            "   INNER JOIN ACT_Categoria c ON c.ID = t.IDCategoria\r\n" +
                                                            "   LEFT JOIN PLA_Zona z ON r.IDZona = z.ID\r\n" +
                                                            "   LEFT JOIN ACT_Activo ap ON ap.ID = a.IDPadre\r\n" +
                                                            "   LEFT JOIN ACT_Tipo tp ON tp.ID = ap.IDTipo"); 

            #region Campos de búsqueda

            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDCategoria", Properties.Resources.Categoria, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(ACT_Categoria), "ID", "Nombre"), Properties.Resources.Categoria));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipo", Properties.Resources.TipoDeActivo, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(ACT_Tipo), "ID", "Nombre"), Properties.Resources.TipoDeActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("Fecha", Properties.Resources.Fecha, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual), Properties.Resources.Fecha));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Antena", Properties.Resources.Antena, ""), Properties.Resources.DescripcionDeLaAntena));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Activo", Properties.Resources.Activo, ""), Properties.Resources.DescripcionDelActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Supervisor", Properties.Resources.Supervisor, ""), Properties.Resources.SupervisorQueEntregaElActivoAlResponsable));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Responsable", Properties.Resources.Responsable, ""), Properties.Resources.ResponsableDelTransporteCustodiaDelActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Padre", Properties.Resources.ActivoPadre, ""), Properties.Resources.DescripcionDelActivoPadre));

            #endregion

            #region Campos de resultados

            B.CampoID = "ID";
            B.CampoOrden = "Fecha";
            B.OrdenarAscendente = false;
    

            B.CamposResultado.Add(new PGCampoResultado("Categoria", Properties.Resources.Categoria));
            B.CamposResultado.Add(new PGCampoResultado("Tipo", Properties.Resources.TipoDeActivo));
            B.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            B.CamposResultado.Add(new PGCampoResultado("Activo", Properties.Resources.Activo));
            B.CamposResultado.Add(new PGCampoResultado("Antena", Properties.Resources.Antena));
            B.CamposResultado.Add(new PGCampoResultado("Supervisor", Properties.Resources.Supervisor));
            B.CamposResultado.Add(new PGCampoResultado("Responsable", Properties.Resources.Responsable));
            B.CamposResultado.Add(new PGCampoResultado("Fecha", Properties.Resources.Fecha));
            B.CamposResultado.Add(new PGCampoResultado("Zona", Properties.Resources.Modulo_Localizacion_Zona));
            B.CamposResultado.Add(new PGCampoResultado("Padre", Properties.Resources.ActivoPadre));

            #endregion

            
            B.BusquedaPorCamposActiva = true;

            return B;
        }

        private PGConfigBuscadorSQL BuscadorActivos()
        {
            PGConfigBuscadorSQL B = new PGConfigBuscadorSQL("SELECT a.ID, a.IDPerfil, a.IDTipo, a.IDTrabajador, a.IDUsuario, t.IDCategoria, r.IDZona, " +
                                                            "a.IDPadre, ap.IDTipo as IDTipoPadre,\r\n" +
                                                            "COALESCE(g.Fecha,a.fecha) as Fecha, g.IDActivo, \r\n" +
                                                            "   COALESCE(ap.Descripcion,\r\n" +
                                                            "               (CASE WHEN tp.Nombre IS NULL THEN '' ELSE '('+tp.Nombre+')' END)) as Padre,\r\n\t" +
                                                            "c.Nombre as Categoria, t.Nombre as Tipo, p.Nombre as Perfil, res.Nombre as Responsable," +
                                                            "u.Nombre as Supervisor, z.Nombre as Zona, a.Descripcion\r\n" +
                                                            "FROM ACT_Activo a\r\n" +
                                                            "LEFT JOIN (\r\n\t" +
                                                            "SELECT IDActivo, MAX(Fecha) Fecha FROM ACT_Historico GROUP BY IDActivo) g ON g.IDActivo = a.ID\r\n" +
                                                            "INNER JOIN ACT_Perfil p ON p.ID = a.IDPerfil\r\n" +
                                                            "INNER JOIN ACT_Tipo t ON t.ID = a.IDTipo\r\n" +
                                                            "LEFT JOIN ACT_Historico h ON (h.Fecha = g.Fecha AND h.IDActivo = g.IDActivo)\r\n" +
                                                            "LEFT JOIN TRA_Trabajador tr ON tr.IDPersona = h.IDTrabajador\r\n" +
                                                            "LEFT JOIN PGT_Usuario res ON res.ID = tr.IDUsuario    \r\n" +
                                                            "LEFT JOIN REC_Recurso r ON r.ID = h.IDRecursoAntena                             \r\n" +
                                                            "INNER JOIN PGT_Usuario u ON u.ID = a.IDUsuario\r\n" +
                                                            "INNER JOIN ACT_Categoria c ON c.ID = t.IDCategoria\r\n" +
                                                            "LEFT JOIN PLA_Zona z ON r.IDZona = z.ID\r\n" +
                                                            "LEFT JOIN ACT_Activo ap ON ap.ID = a.IDPadre\r\n" +
                                                            "LEFT JOIN ACT_Tipo tp ON tp.ID = ap.IDTipo");

            #region Campos de búsqueda

            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDCategoria", Properties.Resources.Categoria, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(ACT_Categoria), "ID", "Nombre"), Properties.Resources.Categoria));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipo", Properties.Resources.TipoDeActivo, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(ACT_Tipo), "ID", "Nombre"), Properties.Resources.TipoDeActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", Properties.Resources.Perfil, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(ACT_Perfil), "ID", "Nombre"), Properties.Resources.PerfilAsociado));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha("Fecha", Properties.Resources.Fecha, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual), Properties.Resources.Fecha));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Descripcion", Properties.Resources.DescripcionActivo, ""), Properties.Resources.DescripcionDelActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Supervisor", Properties.Resources.Supervisor,""), Properties.Resources.SupervisorQueEntregaElActivoAlResponsable));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Responsable", Properties.Resources.Responsable,""), Properties.Resources.ResponsableDelTransporteCustodiaDelActivo));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Zona", Properties.Resources.Modulo_Localizacion_Zona,""), Properties.Resources.ZonaDelMapaDondeSeEncuentraElActivoActualmente));
            B.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Padre", Properties.Resources.ActivoPadre,""), Properties.Resources.DescripcionDelActivoPadre));

            #endregion

            #region Campos de resultados

            B.CampoID = "ID";
            B.CampoOrden = "Fecha";

            B.CamposResultado.Add(new PGCampoResultado("Categoria", Properties.Resources.Categoria));
            B.CamposResultado.Add(new PGCampoResultado("Tipo", Properties.Resources.TipoDeActivo));
            B.CamposResultado.Add(new PGCampoResultado("Zona", Properties.Resources.Modulo_Localizacion_Zona));
            B.CamposResultado.Add(new PGCampoResultado("Fecha", Properties.Resources.Fecha));
            B.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            B.CamposResultado.Add(new PGCampoResultado("Descripcion", Properties.Resources.Descripcion));
            B.CamposResultado.Add(new PGCampoResultado("Perfil", Properties.Resources.PerfilAsociado));
            B.CamposResultado.Add(new PGCampoResultado("Supervisor", Properties.Resources.Supervisor));
            B.CamposResultado.Add(new PGCampoResultado("Responsable", Properties.Resources.Responsable));
            B.CamposResultado.Add(new PGCampoResultado("Padre", Properties.Resources.ActivoPadre));

            #endregion


            B.BusquedaPorCamposActiva = true;

            return B;

        }

        #endregion

    }
}
