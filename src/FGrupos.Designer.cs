namespace Modulo_LocalizacionActivos {
	partial class FGrupos {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        PGNucleo.GestorClase _GCGrupos;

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
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGrupos));
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.OrigenDatos_Objeto origenDatos_Objeto1 = new PGNucleo.GestorClase.OrigenDatos_Objeto();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._GCGrupos = new PGNucleo.GestorClase();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._GCGrupos)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this._GCGrupos);
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            // 
            // _GCGrupos
            // 
            this._GCGrupos.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this._GCGrupos.BackColor = System.Drawing.Color.Transparent;
            this._GCGrupos.Configuracion.Add(campoNumero1);
            this._GCGrupos.Configuracion.Add(campoTexto1);
            this._GCGrupos.Configuracion.Add(campoTexto2);
            this._GCGrupos.ImagenCabecera = null;
            resources.ApplyResources(this._GCGrupos, "_GCGrupos");
            this._GCGrupos.MostrarCabecera = false;
            this._GCGrupos.MostrarColumnaChecks = false;
            this._GCGrupos.Name = "_GCGrupos";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_Categoria,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCGrupos.OrigenDatos = origenDatos_Objeto1;
            this._GCGrupos.SeparacionCabecera = 13;
            this._GCGrupos.SeparacionVertical = 3;
            this._GCGrupos.SoloLectura = false;
            // 
            // campoNumero1
            // 
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero2");
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            // 
            // campoTexto1
            // 
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto3");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 80;
            campoTexto1.ValorInicial = null;
            // 
            // campoTexto2
            // 
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto4");
            campoTexto2.Nombre = "Descripcion";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.Tag = null;
            campoTexto2.ValorInicial = null;
            // 
            // FGrupos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "FGrupos";
            this.Load += new System.EventHandler(this.FReglaMinimos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCGrupos)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
