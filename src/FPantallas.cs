/*
 * Edits a BD.ACT_PantallaTactil, whose MAC text and linked almacen are shown in the _GCPanel field
 * editor. On Load the almacen combo is filled from DC and the object's values are written. Validar
 * normalises and checks the MAC before the editor's own field checks, and LeerDatosDeControles
 * copies the values back and then resets TipoDB.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using PGNucleo;
using System.Windows.Forms;
using Modulo_LocalizacionActivos.Properties;

namespace Modulo_LocalizacionActivos {
    public partial class FPantallas : KryptonForm {
        public BD.BDDataContext DC { get; set; }
        public BD.ACT_PantallaTactil objeto { get; set; }
        /// <summary>
        /// Queried anew from DC on every access.
        /// </summary>
        List<BD.ACT_Almacen> almacenes => DC.ACT_Almacens.ToList();
        /// <summary>
        /// For each row of VREC_Recurso_UDL50s, looks up the REC_Recurso with the same ID. Single
        /// throws unless exactly one matches.
        /// </summary>
        List<BD.REC_Recurso> antenas
        {
            get
            {
                List<BD.REC_Recurso> a = new List<BD.REC_Recurso>();
                foreach (var v in DC.VREC_Recurso_UDL50s)
                {
                    var ant = DC.REC_Recursos.Single(x => x.ID == v.ID);
                    a.Add(ant);
                }
                return a;
            }
        }
        public FPantallas() {
            InitializeComponent();
        }

        private void FReglaMinimos_Load(object sender, EventArgs e)
        {
            EscribirDatosEnControles();
        }

        public bool Validar()
        {
            string rawMAC = _GCPanel["MAC"].Valor.ToString().ToUpper();
            // Drops every character other than A–Z and 0–9, so "aa:bb-cc dd.ee.ff" becomes
            // "AABBCCDDEEFF" and passes. A G or a wrong length fails.
            rawMAC = Regex.Replace(rawMAC, @"[^A-Z0-9]+", "");
            string regex = @"^([0-9A-F]{12})$";

            if (!Regex.IsMatch(rawMAC, regex))
            {
                PGMessageBox.Error(Resources.LaDireccionMACNoEsValida);
                return false;
            }
            // Stores the separator-free form before the field validation runs.
            _GCPanel["MAC"].Valor = rawMAC;

            return _GCPanel.ValidarCampos();
        }

        public void LeerDatosDeControles() {
            _GCPanel.LeerDatosDeControles();
            objeto.TipoDB = -1;
        }

        private void EscribirDatosEnControles() {
            (_GCPanel["ACT_Almacen"] as PGNucleo.GestorClase.CampoCombo)
               .SetDataSource(almacenes, "Nombre", null);
            _GCPanel.OrigenDatos = new PGNucleo.GestorClase.OrigenDatos_Objeto(typeof(BD.ACT_PantallaTactil), objeto);
            _GCPanel.EscribirDatosEnControles();
        }
    }
}
