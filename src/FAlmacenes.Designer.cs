namespace Modulo_LocalizacionActivos {
	partial class FAlmacenes {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelTipoActivo;
        PGNucleo.GestorClase _GCPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox _LBCategorias;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAlmacenes));
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoNumero campoNumero2 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.CampoNumero campoNumero3 = new PGNucleo.GestorClase.CampoNumero();
            PGNucleo.GestorClase.CampoCheck campoCheck1 = new PGNucleo.GestorClase.CampoCheck();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this.PanelTipoActivo = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this._LBCategorias = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this._GCPanel = new PGNucleo.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTipoActivo)).BeginInit();
            this.PanelTipoActivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GCPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelTipoActivo
            // 
            this.PanelTipoActivo.Controls.Add(this.kryptonHeader1);
            this.PanelTipoActivo.Controls.Add(this._LBCategorias);
            this.PanelTipoActivo.Controls.Add(this._GCPanel);
            resources.ApplyResources(this.PanelTipoActivo, "PanelTipoActivo");
            this.PanelTipoActivo.Name = "PanelTipoActivo";
            this.PanelTipoActivo.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // kryptonHeader1
            // 
            resources.ApplyResources(this.kryptonHeader1, "kryptonHeader1");
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Values.Description = resources.GetString("kryptonHeader1.Values.Description");
            this.kryptonHeader1.Values.Heading = resources.GetString("kryptonHeader1.Values.Heading");
            this.kryptonHeader1.Values.Image = null;
            // 
            // _LBCategorias
            // 
            this._LBCategorias.CheckOnClick = true;
            resources.ApplyResources(this._LBCategorias, "_LBCategorias");
            this._LBCategorias.Name = "_LBCategorias";
            // 
            // _GCPanel
            // 
            this._GCPanel.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCPanel.BackColor = System.Drawing.Color.Transparent;
            this._GCPanel.Configuracion.Add(campoNumero1);
            this._GCPanel.Configuracion.Add(campoTexto1);
            this._GCPanel.Configuracion.Add(campoNumero2);
            this._GCPanel.Configuracion.Add(campoNumero3);
            this._GCPanel.Configuracion.Add(campoCheck1);
            this._GCPanel.ImagenCabecera = null;
            resources.ApplyResources(this._GCPanel, "_GCPanel");
            this._GCPanel.MostrarCabecera = false;
            this._GCPanel.MostrarColumnaChecks = false;
            this._GCPanel.Name = "_GCPanel";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_Almacen,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCPanel.OrigenDatos = origenDatos_Objeto1;
            this._GCPanel.SeparacionCabecera = 13;
            this._GCPanel.SeparacionVertical = 3;
            this._GCPanel.SoloLectura = false;
            // 
            // campoNumero1
            // 
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            // 
            // campoTexto1
            // 
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.ValorInicial = null;
            // 
            // campoNumero2
            // 
            campoNumero2.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero2, "campoNumero2");
            campoNumero2.Nombre = "TipoDB";
            campoNumero2.SeparacionVertical = 3;
            campoNumero2.Tag = null;
            campoNumero2.ValorInicial = null;
            campoNumero2.Visible = false;
            // 
            // campoNumero3
            // 
            campoNumero3.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero3, "campoNumero3");
            campoNumero3.Nombre = "CerrarSesionTrasMinutos";
            campoNumero3.Obligatorio = true;
            campoNumero3.PermitirNegativos = false;
            campoNumero3.SeparacionVertical = 3;
            campoNumero3.Tag = null;
            campoNumero3.ValorInicial = null;
            // 
            // campoCheck1
            // 
            campoCheck1.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck1, "campoCheck1");
            campoCheck1.Nombre = "EditarSinTag";
            campoCheck1.SeparacionVertical = 3;
            campoCheck1.Tag = null;
            campoCheck1.ValorInicial = false;
            // 
            // FAlmacenes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelTipoActivo);
            this.Name = "FAlmacenes";
            this.Load += new System.EventHandler(this.FReglaMinimos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTipoActivo)).EndInit();
            this.PanelTipoActivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCPanel)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
