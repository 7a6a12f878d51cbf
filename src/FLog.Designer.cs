namespace Modulo_LocalizacionActivos
{
    partial class FLog
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FLog));
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana1 = new PGNucleo.PGVentana.PGCategoriaVentana();
            PGNucleo.PGVentana.PGCategoriaVentana pgCategoriaVentana2 = new PGNucleo.PGVentana.PGCategoriaVentana();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this._HGBusquedaTransitos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._CBTransitos = new PGNucleo.Controles.PGControlBusqueda();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._BBuscarTransitos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.EliminarBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._HGTransitos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonSplitContainer4 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this._HGBusquedaActivos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this._CBActivos = new PGNucleo.Controles.PGControlBusqueda();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this._BBuscarActivos = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this._HGActivos = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).BeginInit();
            this.PanelCategoria1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).BeginInit();
            this.PanelCategoria2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaTransitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaTransitos.Panel)).BeginInit();
            this._HGBusquedaTransitos.Panel.SuspendLayout();
            this._HGBusquedaTransitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HGTransitos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGTransitos.Panel)).BeginInit();
            this._HGTransitos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).BeginInit();
            this.kryptonSplitContainer4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).BeginInit();
            this.kryptonSplitContainer4.Panel2.SuspendLayout();
            this.kryptonSplitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaActivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaActivos.Panel)).BeginInit();
            this._HGBusquedaActivos.Panel.SuspendLayout();
            this._HGBusquedaActivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._HGActivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGActivos.Panel)).BeginInit();
            this._HGActivos.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelCategoria1
            // 
            this.PanelCategoria1.Controls.Add(this.kryptonSplitContainer4);
            // 
            // PanelCategoria2
            // 
            this.PanelCategoria2.Controls.Add(this.kryptonSplitContainer2);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer1, "kryptonSplitContainer1");
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer2, "kryptonSplitContainer2");
            this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this._HGBusquedaTransitos);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.kryptonSplitContainer3);
            // 
            // _HGBusquedaTransitos
            // 
            resources.ApplyResources(this._HGBusquedaTransitos, "_HGBusquedaTransitos");
            this._HGBusquedaTransitos.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom1;
            this._HGBusquedaTransitos.HeaderVisibleSecondary = false;
            this._HGBusquedaTransitos.Name = "_HGBusquedaTransitos";
            // 
            // _HGBusquedaTransitos.Panel
            // 
            this._HGBusquedaTransitos.Panel.Controls.Add(this.kryptonPanel1);
            this._HGBusquedaTransitos.StateCommon.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this._HGBusquedaTransitos.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(7);
            this._HGBusquedaTransitos.ValuesPrimary.Heading = resources.GetString("_HGBusquedaTransitos.ValuesPrimary.Heading");
            this._HGBusquedaTransitos.ValuesPrimary.Image = null;
            // 
            // kryptonPanel1
            // 
            resources.ApplyResources(this.kryptonPanel1, "kryptonPanel1");
            this.kryptonPanel1.Controls.Add(this._CBTransitos);
            this.kryptonPanel1.Controls.Add(this.tableLayoutPanel1);
            this.kryptonPanel1.Name = "kryptonPanel1";
            // 
            // _CBTransitos
            // 
            this._CBTransitos.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this._CBTransitos, "_CBTransitos");
            this._CBTransitos.ModoVisualizacionActual = null;
            this._CBTransitos.Name = "_CBTransitos";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.Controls.Add(this._BBuscarTransitos, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _BBuscarTransitos
            // 
            resources.ApplyResources(this._BBuscarTransitos, "_BBuscarTransitos");
            this._BBuscarTransitos.Name = "_BBuscarTransitos";
            this._BBuscarTransitos.TabStop = false;
            ToolTipVentana.SetTexto(this._BBuscarTransitos, resources.GetString("_BBuscarTransitos.Texto"));
            ToolTipVentana.SetTitulo(this._BBuscarTransitos, resources.GetString("_BBuscarTransitos.Titulo"));
            this._BBuscarTransitos.Values.Text = resources.GetString("_BBuscarTransitos.Values.Text");
            this._BBuscarTransitos.Click += new System.EventHandler(this._BBuscarLogs_Click);
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer3, "kryptonSplitContainer3");
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.EliminarBtn);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this._HGTransitos);
            // 
            // EliminarBtn
            // 
            resources.ApplyResources(this.EliminarBtn, "EliminarBtn");
            this.EliminarBtn.Name = "EliminarBtn";
            ToolTipVentana.SetTitulo(this.EliminarBtn, resources.GetString("EliminarBtn.Titulo"));
            this.EliminarBtn.Values.Text = resources.GetString("EliminarBtn.Values.Text");
            this.EliminarBtn.Click += new System.EventHandler(this.EliminarBtn_Click);
            // 
            // _HGTransitos
            // 
            this._HGTransitos.AllowButtonSpecToolTips = true;
            resources.ApplyResources(this._HGTransitos, "_HGTransitos");
            this._HGTransitos.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom1;
            this._HGTransitos.HeaderVisibleSecondary = false;
            this._HGTransitos.Name = "_HGTransitos";
            this._HGTransitos.StateCommon.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this._HGTransitos.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(7);
            this._HGTransitos.ValuesPrimary.Heading = resources.GetString("_HGTransitos.ValuesPrimary.Heading");
            this._HGTransitos.ValuesPrimary.Image = null;
            // 
            // kryptonSplitContainer4
            // 
            this.kryptonSplitContainer4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.kryptonSplitContainer4, "kryptonSplitContainer4");
            this.kryptonSplitContainer4.Name = "kryptonSplitContainer4";
            // 
            // kryptonSplitContainer4.Panel1
            // 
            this.kryptonSplitContainer4.Panel1.Controls.Add(this._HGBusquedaActivos);
            // 
            // kryptonSplitContainer4.Panel2
            // 
            this.kryptonSplitContainer4.Panel2.Controls.Add(this._HGActivos);
            // 
            // _HGBusquedaActivos
            // 
            resources.ApplyResources(this._HGBusquedaActivos, "_HGBusquedaActivos");
            this._HGBusquedaActivos.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom1;
            this._HGBusquedaActivos.HeaderVisibleSecondary = false;
            this._HGBusquedaActivos.Name = "_HGBusquedaActivos";
            // 
            // _HGBusquedaActivos.Panel
            // 
            this._HGBusquedaActivos.Panel.Controls.Add(this.kryptonPanel2);
            this._HGBusquedaActivos.StateCommon.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this._HGBusquedaActivos.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(7);
            this._HGBusquedaActivos.ValuesPrimary.Heading = resources.GetString("_HGBusquedaActivos.ValuesPrimary.Heading");
            this._HGBusquedaActivos.ValuesPrimary.Image = null;
            // 
            // kryptonPanel2
            // 
            resources.ApplyResources(this.kryptonPanel2, "kryptonPanel2");
            this.kryptonPanel2.Controls.Add(this._CBActivos);
            this.kryptonPanel2.Controls.Add(this.tableLayoutPanel2);
            this.kryptonPanel2.Name = "kryptonPanel2";
            // 
            // _CBActivos
            // 
            this._CBActivos.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this._CBActivos, "_CBActivos");
            this._CBActivos.ModoVisualizacionActual = null;
            this._CBActivos.Name = "_CBActivos";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.Controls.Add(this._BBuscarActivos, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // _BBuscarActivos
            // 
            resources.ApplyResources(this._BBuscarActivos, "_BBuscarActivos");
            this._BBuscarActivos.Name = "_BBuscarActivos";
            this._BBuscarActivos.TabStop = false;
            ToolTipVentana.SetTexto(this._BBuscarActivos, resources.GetString("_BBuscarActivos.Texto"));
            ToolTipVentana.SetTitulo(this._BBuscarActivos, resources.GetString("_BBuscarActivos.Titulo"));
            this._BBuscarActivos.Values.Text = resources.GetString("_BBuscarActivos.Values.Text");
            this._BBuscarActivos.Click += new System.EventHandler(this._BBuscarActivos_Click);
            // 
            // _HGActivos
            // 
            this._HGActivos.AllowButtonSpecToolTips = true;
            resources.ApplyResources(this._HGActivos, "_HGActivos");
            this._HGActivos.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom1;
            this._HGActivos.HeaderVisibleSecondary = false;
            this._HGActivos.Name = "_HGActivos";
            this._HGActivos.StateCommon.HeaderPrimary.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this._HGActivos.StateCommon.HeaderPrimary.Content.Padding = new System.Windows.Forms.Padding(7);
            this._HGActivos.ValuesPrimary.Heading = resources.GetString("_HGActivos.ValuesPrimary.Heading");
            this._HGActivos.ValuesPrimary.Image = null;
            // 
            // FLog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(pgCategoriaVentana1, "pgCategoriaVentana1");
            pgCategoriaVentana1.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana1.NumPanel = 0;
            pgCategoriaVentana1.Panel = this.PanelCategoria1;
            pgCategoriaVentana1.SoloLectura = false;
            resources.ApplyResources(pgCategoriaVentana2, "pgCategoriaVentana2");
            pgCategoriaVentana2.IncluirTituloEnDescripcion = true;
            pgCategoriaVentana2.NumPanel = 1;
            pgCategoriaVentana2.Panel = this.PanelCategoria2;
            pgCategoriaVentana2.SoloLectura = false;
            this.Categorias.Add(pgCategoriaVentana1);
            this.Categorias.Add(pgCategoriaVentana2);
            this.Name = "FLog";
            this.Load += new System.EventHandler(this.FSupervision_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria1)).EndInit();
            this.PanelCategoria1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria2)).EndInit();
            this.PanelCategoria2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCategoria20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._PanelFondo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaTransitos.Panel)).EndInit();
            this._HGBusquedaTransitos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaTransitos)).EndInit();
            this._HGBusquedaTransitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGTransitos.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGTransitos)).EndInit();
            this._HGTransitos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel1)).EndInit();
            this.kryptonSplitContainer4.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer4.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4.Panel2)).EndInit();
            this.kryptonSplitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer4)).EndInit();
            this.kryptonSplitContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaActivos.Panel)).EndInit();
            this._HGBusquedaActivos.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGBusquedaActivos)).EndInit();
            this._HGBusquedaActivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._HGActivos.Panel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._HGActivos)).EndInit();
            this._HGActivos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HGBusquedaTransitos;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private PGNucleo.Controles.PGControlBusqueda _CBTransitos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton _BBuscarTransitos;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer4;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HGBusquedaActivos;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private PGNucleo.Controles.PGControlBusqueda _CBActivos;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton _BBuscarActivos;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HGActivos;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton EliminarBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup _HGTransitos;
    }
}
