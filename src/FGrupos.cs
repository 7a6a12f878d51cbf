/*
 * Edits a BD.ACT_Categoria through the _GCGrupos field editor. On Load the object's values are
 * written into the controls, Validar checks the configured fields, and LeerDatosDeControles copies
 * the edits back into objeto, which must be set before the form loads.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Windows.Forms;
using PGNucleo;

namespace Modulo_LocalizacionActivos {
    public partial class FGrupos : KryptonForm {
        public BD.BDDataContext DC { get; set; }
        public BD.ACT_Categoria objeto { get; set; }

        public FGrupos() {
            InitializeComponent();
        }

        private void FReglaMinimos_Load(object sender, EventArgs e) {
            EscribirDatosEnControles();
        }

        public bool Validar() {
            return _GCGrupos.ValidarCampos();
        }

        public void LeerDatosDeControles() {
            _GCGrupos.LeerDatosDeControles();
        }

        private void EscribirDatosEnControles() {
            _GCGrupos.OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto(typeof(BD.ACT_Categoria), objeto);
            _GCGrupos.EscribirDatosEnControles();
        }
    }
}
