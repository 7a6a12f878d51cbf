namespace Modulo_LocalizacionActivos {
	partial class FPantallas {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelTipoActivo;
        PGNucleo.GestorClase _GCPanel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FPantallas));
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this.PanelTipoActivo = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._GCPanel = new PGNucleo.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTipoActivo)).BeginInit();
            this.PanelTipoActivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GCPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTipoActivo
            // 
            this.PanelTipoActivo.Controls.Add(this._GCPanel);
            resources.ApplyResources(this.PanelTipoActivo, "PanelTipoActivo");
            this.PanelTipoActivo.Name = "PanelTipoActivo";
            this.PanelTipoActivo.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _GCPanel
            // 
            this._GCPanel.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCPanel.BackColor = System.Drawing.Color.Transparent;
            this._GCPanel.Configuracion.Add(campoTexto1);
            this._GCPanel.Configuracion.Add(campoCombo1);
            this._GCPanel.ImagenCabecera = null;
            resources.ApplyResources(this._GCPanel, "_GCPanel");
            this._GCPanel.MostrarCabecera = false;
            this._GCPanel.MostrarColumnaChecks = false;
            this._GCPanel.Name = "_GCPanel";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_PantallaTactil,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCPanel.OrigenDatos = origenDatos_Objeto1;
            this._GCPanel.SeparacionCabecera = 13;
            this._GCPanel.SeparacionVertical = 3;
            this._GCPanel.SoloLectura = false;
            // 
            // campoTexto1
            // 
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "MAC";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.SeparadorMAC = ':';
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 17;
            campoTexto1.ValorInicial = null;
            // 
            // campoCombo1
            // 
            campoCombo1.DisplayMember = "";
            campoCombo1.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "ACT_Almacen";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            // 
            // FPantallas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelTipoActivo);
            this.Name = "FPantallas";
            this.Load += new System.EventHandler(this.FReglaMinimos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTipoActivo)).EndInit();
            this.PanelTipoActivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCPanel)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
