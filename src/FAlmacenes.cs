/*
 * Edits a BD.ACT_Almacen in two parts: the _GCPanel field editor binds its plain fields, and a
 * checked list shows every category in DC, ticked where the almacen is linked to it. On Load the
 * list is filled and ticked, then the fields are written into the controls. Validar and
 * LeerDatosDeControles later read the same controls back. DC and objeto must be set before the
 * form loads, since Load reads both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PGNucleo;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;

namespace Modulo_LocalizacionActivos {
    public partial class FAlmacenes : KryptonForm {
        public BD.BDDataContext DC { get; set; }
        public BD.ACT_Almacen _objeto { get; set; }
        /// <summary>
        /// Both reading and writing set TipoDB to -1, so every use of objeto in this form resets
        /// that field on the stored instance.
        /// </summary>
        public BD.ACT_Almacen objeto { get { _objeto.TipoDB = -1; return _objeto; } set { value.TipoDB = -1; _objeto = value; } }
        /// <summary>
        /// Position i here matches item i in _LBCategorias because both are filled in the same
        /// loop, and LeerDatosDeControles relies on that.
        /// </summary>
        List<BD.ACT_Categoria> categorias = new List<BD.ACT_Categoria>();

        public FAlmacenes() {
            InitializeComponent();
        }

        private void FReglaMinimos_Load(object sender, EventArgs e)
        {
            // llenar categorias
            categorias = DC.ACT_Categorias.ToList();
            List<BD.ACT_AlmacenCategoria> lacg = objeto.ACT_AlmacenCategorias.ToList();
            int counter = 0;
            foreach (BD.ACT_Categoria c in categorias)
            {
                _LBCategorias.Items.Add(c.Nombre);
                // Ticks the item when the almacen already links to this category. SingleOrDefault
                // throws if two links share the category ID.
                if (lacg.SingleOrDefault(x => x.IDCategoria == c.ID) != null)
                    _LBCategorias.SetItemChecked(counter, true);
                counter++;
            }
            EscribirDatosEnControles();
        }

        public bool Validar()
        {
            if (_LBCategorias.CheckedItems.Count < 1)
            {
                PGMessageBox.Error(Properties.Resources.ElAlmacenDebeContenerAlMenosUnaCategoria, Properties.Resources.ErrorEnCategorias);
                return false;
            }
            return _GCPanel.ValidarCampos();
        }

        public void LeerDatosDeControles() {
            _GCPanel.LeerDatosDeControles();
            // The links are rebuilt from scratch, with one new link per ticked item. For example,
            // ticking items 0 and 2 gives links to categorias[0] and categorias[2].
            objeto.ACT_AlmacenCategorias.Clear();
            for (int i = 0; i < _LBCategorias.Items.Count; i++)
            {
                if (_LBCategorias.GetItemChecked(i))
                {
                    BD.ACT_AlmacenCategoria ac = new BD.ACT_AlmacenCategoria();
                    ac.ACT_Almacen = objeto;
                    ac.ACT_Categoria = categorias[i];
                    objeto.ACT_AlmacenCategorias.Add(ac);
                }
            }
        }

        private void EscribirDatosEnControles() {
            _GCPanel.OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto(typeof(BD.ACT_Almacen), objeto);
            _GCPanel.EscribirDatosEnControles();
        }
    }
}
