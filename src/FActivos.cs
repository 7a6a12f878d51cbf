/*
 * Edits one asset (ACT_Activo) from DC through a field panel. On load it fills the profile,
 * category, type and parent combos from DC, binds the panel to objeto and writes its values in.
 * Changing the category clears the type and reloads the type list filtered to that category.
 * Parent candidates with an empty description are shown as "(type name)", and that text is set on
 * the entities themselves, so LeerDatosDeControles empties it again before the panel reads values.
 * DC and objeto must be set before the form loads, since loading reads both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PGNucleo;
using BD;

namespace Modulo_LocalizacionActivos
{
    public partial class FActivos : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        public BDDataContext DC { get; set; }
        public ACT_Activo objeto { get; set; }

        /// <summary>
        /// Types for the type combo: all types when no category is selected, otherwise only those
        /// whose IDCategoria matches, e.g. category ID 3 yields only types with IDCategoria 3.
        /// </summary>
        private List<ACT_Tipo> tipos
        {
            get
            {
                ACT_Categoria categoria = (_GCPanel["ACT_Categoria"] as PGNucleo.GestorClase.CampoCombo).Valor as ACT_Categoria;
                if (categoria == null)
                    return DC.ACT_Tipos.ToList();
                else
                    return DC.ACT_Tipos.Where(x => x.IDCategoria == categoria.ID).ToList();
            }
        }

        /// <summary>
        /// Parent candidates: each asset listed in VACT_ActivoPadres except objeto itself, loaded
        /// from ACT_Activos by ID so the combo holds ACT_Activo entities.
        /// </summary>
        private List<ACT_Activo> padres
        {
            get
            {
                var s = new List<ACT_Activo>();

                foreach (VACT_ActivoPadre a in DC.VACT_ActivoPadres)
                {
                    if (objeto.ID != a.ID)
                    {
                        var p = DC.ACT_Activos.Single(x => x.ID == a.ID);
                        // An empty description would show a blank entry, so it is replaced on the
                        // entity by the type name in parentheses.
                        if (string.IsNullOrEmpty(p.Descripcion))
                            p.Descripcion = "(" + p.ACT_Tipo.Nombre + ")";

                        s.Add(p);
                    }                   
                }

                return s;
            }
        }

        public FActivos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The handler is attached before the values are written, so setting the category in
        /// EscribirDatosEnControles can already reload the type list.
        /// </summary>
        private void FReglaMinimos_Load(object sender, EventArgs e)
        {
            (_GCPanel["ACT_Categoria"] as PGNucleo.GestorClase.CampoCombo).ValorCambiado += new PGNucleo.GestorClase.Delegate_ValorCambiado(FLocalizacion_ValorCambiado);

            EscribirDatosEnControles();
        }

        public bool Validar()
        {
            var padre = (_GCPanel["IDPadreACT_Activo"] as PGNucleo.GestorClase.CampoCombo).Valor;
            if ((padre != null) && (objeto.ID == (padre as ACT_Activo).ID))
            {
                PGMessageBox.Error(Properties.Resources.ElActivoNoPuedeSerSuPropioPadre);
                return false;
            }

            return _GCPanel.ValidarCampos();
        }
        public void LeerDatosDeControles()
        {
            foreach (VACT_ActivoPadre a in DC.VACT_ActivoPadres)
            {
                var p = DC.ACT_Activos.Single(x => x.ID == a.ID);
                // Undoes the placeholder descriptions set by padres before the panel copies the
                // control values back.
                if (p.Descripcion == "(" + p.ACT_Tipo.Nombre + ")")
                    p.Descripcion = "";
            }            

            _GCPanel.LeerDatosDeControles();            
        }
        private void FLocalizacion_ValorCambiado(object sender, PGNucleo.GestorClase.Campo campo, EventArgs e)
        {
            (_GCPanel["ACT_Tipo"] as PGNucleo.GestorClase.CampoCombo).Valor = null;
            (_GCPanel["ACT_Tipo"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(tipos, "Nombre", null);
        }
        private void EscribirDatosEnControles()
        {
            (_GCPanel["ACT_Perfil"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(DC.ACT_Perfils.ToList(), "Nombre", null);

            (_GCPanel["ACT_Categoria"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(DC.ACT_Categorias.ToList(), "Nombre", null);

            (_GCPanel["ACT_Tipo"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(tipos, "Nombre", null);

            (_GCPanel["IDPadreACT_Activo"] as PGNucleo.GestorClase.CampoCombo).SetDataSource(padres, "Descripcion", null);

            _GCPanel.OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto(typeof(ACT_Activo), objeto);

            (_GCPanel["ACT_Categoria"] as PGNucleo.GestorClase.CampoCombo).Valor = objeto.ACT_Tipo.ACT_Categoria;
            if (objeto.Descripcion == "(" + objeto.ACT_Tipo.Nombre + ")")
                objeto.Descripcion = "";

            _GCPanel.EscribirDatosEnControles();
        }
    }
}
