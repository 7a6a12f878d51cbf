namespace Modulo_LocalizacionActivos
{
    partial class FActivos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FActivos));
            PGNucleo.GestorClase.CampoCombo campoCombo1 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoCombo campoCombo2 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoTexto campoTexto1 = new PGNucleo.GestorClase.CampoTexto();
            PGNucleo.GestorClase.CampoCombo campoCombo3 = new PGNucleo.GestorClase.CampoCombo();
            PGNucleo.GestorClase.CampoCombo campoCombo4 = new PGNucleo.GestorClase.CampoCombo();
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
            resources.ApplyResources(campoCombo1, "campoCombo1");
            campoCombo1.Nombre = "ACT_Categoria";
            campoCombo1.SeparacionVertical = 3;
            campoCombo1.Tag = null;
            campoCombo1.ValueMember = "";
            campoCombo2.DisplayMember = "";
            campoCombo2.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo2, "campoCombo2");
            campoCombo2.Nombre = "ACT_Tipo";
            campoCombo2.Obligatorio = true;
            campoCombo2.SeparacionVertical = 3;
            campoCombo2.Tag = null;
            campoCombo2.ValueMember = "";
            campoTexto1.EnOrigenDatos = true;
            resources.ApplyResources(campoTexto1, "campoTexto1");
            campoTexto1.Nombre = "Descripcion";
            campoTexto1.SeparacionVertical = 3;
            campoTexto1.Tag = null;
            campoTexto1.Tamano = 300;
            campoTexto1.ValorInicial = null;
            campoCombo3.DisplayMember = "";
            campoCombo3.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo3, "campoCombo3");
            campoCombo3.Nombre = "ACT_Perfil";
            campoCombo3.Obligatorio = true;
            campoCombo3.SeparacionVertical = 3;
            campoCombo3.Tag = null;
            campoCombo3.ValueMember = "";
            campoCombo4.DisplayMember = "";
            campoCombo4.EnOrigenDatos = true;
            resources.ApplyResources(campoCombo4, "campoCombo4");
            campoCombo4.Nombre = "IDPadreACT_Activo";
            campoCombo4.SeparacionVertical = 3;
            campoCombo4.Tag = null;
            campoCombo4.ValueMember = "";
            this._GCPanel.Configuracion.Add(campoNumero1);
            this._GCPanel.Configuracion.Add(campoCombo1);
            this._GCPanel.Configuracion.Add(campoCombo2);
            this._GCPanel.Configuracion.Add(campoTexto1);
            this._GCPanel.Configuracion.Add(campoCombo3);
            this._GCPanel.Configuracion.Add(campoCombo4);
            this._GCPanel.ImagenCabecera = null;
            resources.ApplyResources(this._GCPanel, "_GCPanel");
            this._GCPanel.MostrarCabecera = false;
            this._GCPanel.MostrarColumnaChecks = false;
            this._GCPanel.Name = "_GCPanel";
            origenDatos_Objeto1.ClaseOrigenString = "BD.ACT_Activo,BD";
            origenDatos_Objeto1.Objeto = null;
            this._GCPanel.OrigenDatos = origenDatos_Objeto1;
            this._GCPanel.SeparacionCabecera = 13;
            this._GCPanel.SeparacionVertical = 3;
            this._GCPanel.SoloLectura = false;
            // 
            // FActivos
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelTipoActivo);
            this.Name = "FActivos";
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
