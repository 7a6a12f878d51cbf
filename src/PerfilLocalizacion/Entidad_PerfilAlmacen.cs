/*
 * Wraps one ACT_Perfil row for the PGEntidadBD base class. NuevoBD queues a new row, CargarBD
 * loads an existing one, and ID and NombreElemento read from whichever row is held. A SQL-backed
 * search configuration lists profiles by name and description, and Eliminar deletes by id without
 * using the held row. All data access goes through the shared DC context.
 */
using System.Linq;
using System.Windows.Forms;

namespace Modulo_LocalizacionActivos.PerfilLocalizacion
{
    class Entidad_PerfilAlmacen : PGNucleo.PGEntidadBD
    {
        internal BD.ACT_Perfil _PerfilBD;

        public override void NuevoBD()
        {
            _PerfilBD = new BD.ACT_Perfil();
            // InsertOnSubmit only queues the row, and this method does not call SubmitChanges, so
            // the insert happens when the context next submits.
            DC.ACT_Perfils.InsertOnSubmit(_PerfilBD);
        }

        public override void CargarBD(int id)
        {
            // Eager-loads the worker groups and the calendar with the profile. LINQ to SQL rejects
            // LoadOptions set after the context has already returned query results, so this must
            // run before other queries on DC.
            System.Data.Linq.DataLoadOptions dlo = new System.Data.Linq.DataLoadOptions();
            dlo.LoadWith<BD.ACT_Perfil>(p => p.ACT_Perfil_GrupoTrabajadores);
            dlo.LoadWith<BD.ACT_Perfil>(p => p.PAC_Calendario);
            DC.LoadOptions = dlo;

            // When no row matches, _PerfilBD becomes null, so ID yields null and NombreElemento
            // yields an empty string.
            this._PerfilBD = DC.ACT_Perfils.FirstOrDefault(p => p.ID == id);
        }

        public override int? ID
        {
            get { return _PerfilBD == null ? default(int?) : _PerfilBD.ID; }
        }

        public override PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador ConfiguracionBuscador
        {
            get { return DePerfilesDeAlmacen(); }
        }

        public static PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscador DePerfilesDeAlmacen()
        {
            PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL cbd = new PGNucleo.Clases.Areas.PGBuscador.PGConfigBuscadorSQL();
            cbd.Titulo = global::Modulo_LocalizacionActivos.Properties.Resources.PerfilesDeAlmacen;
            cbd.Descripcion = global::Modulo_LocalizacionActivos.Properties.Resources.BusqueYSeleccioneUnPerfilDeAlmacenParaAbrirSuFicha;
            // The search grid reads only these three columns, and CampoID and CampoOrden below
            // refer to two of them.
            cbd.VistaSQL = "SELECT ID, Nombre, Descripcion FROM ACT_Perfil";
            cbd.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("ID", "ID,", false));
            cbd.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Nombre", Modulo_LocalizacionActivos.Properties.Resources.Modulo_Localizacion_Nombre, true));
            cbd.CamposResultado.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoResultado("Descripcion", Modulo_LocalizacionActivos.Properties.Resources.Descripcion, true));

            cbd.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Nombre", Modulo_LocalizacionActivos.Properties.Resources.Modulo_Localizacion_Nombre) { TextoAyuda=global::Modulo_LocalizacionActivos.Properties.Resources.NombreDelPerfil });
            cbd.CamposBusqueda.Add(new PGNucleo.Clases.Areas.PGBuscador.PGCampoBusqueda_Cadena("Descripcion", global::Modulo_LocalizacionActivos.Properties.Resources.Descripcion) { TextoAyuda = Modulo_LocalizacionActivos.Properties.Resources.DescripcionDelPerfil });

            cbd.CampoID = "ID";
            cbd.CampoOrden = "Nombre";
            return cbd;
        }

        public override bool Eliminar(int id)
        {
            // Eliminar fetches its own instance instead of using _PerfilBD. It returns false
            // without touching the database when the id is absent.
            BD.ACT_Perfil pERFiL = DC.ACT_Perfils.FirstOrDefault(p => p.ID == id);
            if (pERFiL != null)
            {
                DC.ACT_Perfils.DeleteOnSubmit(pERFiL);
                // SubmitChanges also flushes any other pending changes on DC, such as a row queued
                // by NuevoBD.
                DC.SubmitChanges();
                return true;
            }
            return false;
        }

        public override void Validar()
        {
        }

        public override string NombreTipo
        {
            get { return global::Modulo_LocalizacionActivos.Properties.Resources.PerfilDeAlmacen; }
        }

        public override string NombreElemento
        {
            get
            {
                return _PerfilBD == null ? "" : _PerfilBD.Nombre;
            }
        }
    }
}
