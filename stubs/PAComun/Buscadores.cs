// Stand-in (sustituto) de PAComun.Buscadores: configuraciones de búsqueda comunes del programa.
using PGNucleo.Clases.Areas.PGBuscador;

namespace PAComun
{
    public static class Buscadores
    {
        // Los recursos (REC_Recurso) de un tipo, con su nombre y su zona; el tipo va como parámetro.
        public static PGConfigBuscadorSQL DeRecursos(int tipo)
        {
            var config = new PGConfigBuscadorSQL("SELECT r.ID, r.Nombre, z.Nombre AS Zona FROM REC_Recurso r " +
                                                 "LEFT JOIN PLA_Zona z ON z.ID = r.IDZona WHERE r.IDTipoRecurso = @tipo");
            config.Parametros["@tipo"] = tipo;
            config.Titulo = "Recursos";
            config.Descripcion = "Busque y seleccione los recursos.";
            config.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Nombre", "Nombre"), "Nombre del recurso"));
            config.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Zona", "Zona"), "Zona del mapa del recurso"));
            config.CampoID = "ID";
            config.CampoOrden = "Nombre";
            config.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
            config.CamposResultado.Add(new PGCampoResultado("Nombre", "Nombre"));
            config.CamposResultado.Add(new PGCampoResultado("Zona", "Zona"));
            return config;
        }
    }
}
