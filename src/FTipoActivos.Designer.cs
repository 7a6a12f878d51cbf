namespace Modulo_LocalizacionActivos
{
    partial class FTipoActivos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            PGNucleo.GestorClase.CampoNumero campoNumero1 = new PGNucleo.GestorClase.CampoNumero();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FTipoActivos));
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoTexto campoTexto2 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoCheck campoCheck1 = new PGNucleo.GestorClase.CampoCheck();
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
            campoNumero1.EnOrigenDatos = true;
            resources.ApplyResources(campoNumero1, "campoNumero1");
            campoNumero1.Nombre = "ID";
            campoNumero1.SeparacionVertical = 3;
            campoNumero1.Tag = null;
            campoNumero1.ValorInicial = null;
            campoNumero1.Visible = false;
            campoCombo1.DisplayMember = "";
            campoCombo1.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "ACT_Categoria";
            campoCombo1.Obligatorio = true;
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Nombre";
            campoTexto1.Obligatorio = true;
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 50;
            campoTexto1.ValorInicial = null;
            campoTexto2.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto2, "campoTexto2");
            campoTexto2.Nombre = "Descripcion";
            campoTexto2.SeparacionVertical = 3;
            campoTexto2.Tag = null;
            campoTexto2.ValorInicial = null;
            campoCheck1.EnOrigenDatos = true;
            resources.ApplyResources(campoCheck1, "campoCheck1");
            campoCheck1.Nombre = "EsPadre";
            campoCheck1.SeparacionVertical = 3;
            campoCheck1.Tag = null;
            campoCheck1.ValorInicial = false;
            this._GCPanel.Configuracion.Add(campoNumero1);
            this._GCPanel.Configuracion.Add(campoCombo1);
            this._GCPanel.Configuracion.Add(campoTexto1);
            this._GCPanel.Configuracion.Add(campoTexto2);
            this._GCPanel.Configuracion.Add(campoCheck1);
            this._GCPanel.ImagenCabecera = null;
            resources.ApplyResources(this._GCPanel, "_GCPanel");
            this._GCPanel.MostrarCabecera = false;
            this._GCPanel.MostrarColumnaChecks = false;
            this._GCPanel.Name = "_GCPanel";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_Tipo,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCPanel.OrigenDatos = origenDatos_Objeto1;
            this._GCPanel.SeparacionCabecera = 13;
            this._GCPanel.SeparacionVertical = 3;
            this._GCPanel.SoloLectura = false;
            // 
            // FTipoActivos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelTipoActivo);
            this.Name = "FTipoActivos";
            this.Load += new System.EventHandler(this.FReglaMinimos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTipoActivo)).EndInit();
            this.PanelTipoActivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._GCPanel)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel PanelTipoActivo;
        private PGNucleo.GestorClase _GCPanel;
    }
}
