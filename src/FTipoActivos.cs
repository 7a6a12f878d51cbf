/*
 * Edits one asset type (ACT_Tipo). On load it gives objeto the default category if it has none,
 * fills the category combo from DC, binds the panel to objeto and writes its values. Reading the
 * controls back also detaches child assets when the type stops being a parent.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PGNucleo;
using BD;

namespace Modulo_LocalizacionActivos
{
    public partial class FTipoActivos : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public BDDataContext DC { get; set; }
        public ACT_Tipo objeto { get; set; }
        public ACT_Categoria categoriaPorDefecto { get; set; }

        public FTipoActivos()
        {
            InitializeComponent();
        }

        private void FReglaMinimos_Load(object sender, EventArgs e)
        {
            EscribirDatosEnControles();
        }

        public bool Validar()
        {
            return _GCPanel.ValidarCampos();
        }

        public void LeerDatosDeControles()
        {
            
            var EsPadre = (_GCPanel["EsPadre"] as PGNucleo.GestorClase.CampoCheck).Valor;
            // Only a change from true to false matters, and this compares the stored flag with the
            // checkbox before the panel reads the controls. For each parent asset of this type,
            // every asset pointing to it loses its parent.
            if ((objeto.EsPadre == true) && ((bool)EsPadre == false))
            {
                var activosPadre = DC.VACT_ActivoPadres.Where(x => x.IDTipo == objeto.ID);

                foreach (VACT_ActivoPadre padre in activosPadre)
                {
                    var activos = DC.ACT_Activos.Where(x => x.IDPadreACT_Activo.ID == padre.ID);
                    foreach (ACT_Activo activo in activos)                                                            
                        activo.IDPadreACT_Activo = null;                     
                }
            }

            _GCPanel.LeerDatosDeControles();
        }
        private void EscribirDatosEnControles()
        {

            // The default category is applied only when objeto has none, so an existing category
            // is kept.
            if (objeto.ACT_Categoria == null)
            {
                objeto.ACT_Categoria = categoriaPorDefecto;
            }
            (_GCPanel["ACT_Categoria"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(DC.ACT_Categorias.ToList(), "Nombre", null);

            _GCPanel.OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto(typeof(ACT_Tipo), objeto);
            _GCPanel.EscribirDatosEnControles();
        }
    }
}
