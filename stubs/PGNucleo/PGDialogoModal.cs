// Stand-in (sustituto) de PGNucleo.PGDialogoModal: muestra un formulario dentro de una ventana modal con
// Aceptar y Cancelar; Aceptar pregunta a OnAceptar, que puede dejar la ventana abierta.
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public class PGDialogoModal : IDisposable
    {
        public delegate bool Delegate_General(object sender);

        /// <summary>Al pulsar Aceptar; si algún manejador devuelve false, el diálogo sigue abierto.</summary>
        public event Delegate_General OnAceptar;

        private FDialogoModal _Ventana;

        /// <summary>El formulario mostrado.</summary>
        public Control Control { get; private set; }

        /// <summary>Muestra el formulario de forma modal; devuelve true si se aceptó.</summary>
        public bool Mostrar(string titulo, string descripcion, KryptonForm form)
        {
            Control = form;
            if (_Ventana != null) _Ventana.Dispose();
            _Ventana = new FDialogoModal(this, titulo, descripcion, form);
            return _Ventana.ShowDialog() == DialogResult.OK;
        }

        internal bool PuedeAceptar()
        {
            if (OnAceptar == null) return true;
            foreach (Delegate_General d in OnAceptar.GetInvocationList())
                if (!d(this)) return false;
            return true;
        }

        public void Dispose()
        {
            if (_Ventana != null) { _Ventana.Dispose(); _Ventana = null; }
        }
    }

    /// <summary>La ventana de PGDialogoModal: el formulario alojado y los botones "_BAceptar" y "_BCancelar".</summary>
    public class FDialogoModal : KryptonForm
    {
        public PGDialogoModal Dialogo { get; private set; }

        public FDialogoModal(PGDialogoModal dialogo, string titulo, string descripcion, Form form)
        {
            Dialogo = dialogo;
            Text = titulo ?? "";
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            Size tamano = form.ClientSize;
            var contenido = new Panel { Name = "_PanelContenido", Dock = DockStyle.Fill };
            var botones = new FlowLayoutPanel { Name = "_PanelBotones", Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            var cancelar = new KryptonButton { Name = "_BCancelar", Text = "Cancelar", DialogResult = DialogResult.Cancel };
            var aceptar = new KryptonButton { Name = "_BAceptar", Text = "Aceptar" };
            aceptar.Click += (s, e) => { if (Dialogo.PuedeAceptar()) DialogResult = DialogResult.OK; };
            botones.Controls.Add(cancelar);
            botones.Controls.Add(aceptar);
            CancelButton = cancelar;

            int alto = botones.Height;
            Controls.Add(contenido);
            if (!string.IsNullOrEmpty(descripcion))
            {
                var desc = new Label { Name = "_LDescripcion", Text = descripcion, Dock = DockStyle.Top, Height = 30, Padding = new Padding(6), TextAlign = ContentAlignment.MiddleLeft };
                Controls.Add(desc);
                alto += desc.Height;
            }
            Controls.Add(botones);

            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            contenido.Controls.Add(form);
            form.Show();
            // Mono's ShowDialog disables every other open form, the hosted one included.
            Shown += (s, e) => form.Enabled = true;
            ClientSize = new Size(Math.Max(tamano.Width, 300), tamano.Height + alto);
        }
    }
}
