// Stand-in (sustituto) de PGNucleo.PGMessageBox: mensajes modales del programa (error, aviso, pregunta sí/no)
// en su propia ventana FMensaje.
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PGNucleo
{
    public static class PGMessageBox
    {
        public static void Error(string mensaje) { Error(mensaje, "Error"); }
        public static void Error(string mensaje, string titulo) { Mostrar(mensaje, titulo, false); }
        public static void Avisar(string mensaje) { Mostrar(mensaje, "Aviso", false); }
        public static bool Preguntar(string mensaje) { return Preguntar(mensaje, "Pregunta"); }
        public static bool Preguntar(string mensaje, string titulo) { return Mostrar(mensaje, titulo, true); }

        private static bool Mostrar(string mensaje, string titulo, bool pregunta)
        {
            using (var f = new FMensaje(mensaje, titulo, pregunta))
                return f.ShowDialog() == (pregunta ? DialogResult.Yes : DialogResult.OK);
        }
    }

    /// <summary>La ventana de PGMessageBox: "_LMensaje" y los botones "_BAceptar" o "_BSi" y "_BNo".</summary>
    public class FMensaje : KryptonForm
    {
        public FMensaje(string mensaje, string titulo, bool pregunta)
        {
            Text = titulo ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            var etiqueta = new Label { Name = "_LMensaje", Text = mensaje ?? "", Dock = DockStyle.Fill, Padding = new Padding(12), TextAlign = ContentAlignment.MiddleLeft };
            var botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            if (pregunta)
            {
                var no = new KryptonButton { Name = "_BNo", Text = "No", DialogResult = DialogResult.No };
                var si = new KryptonButton { Name = "_BSi", Text = "Sí", DialogResult = DialogResult.Yes };
                botones.Controls.Add(no);
                botones.Controls.Add(si);
                AcceptButton = si; CancelButton = no;
            }
            else
            {
                var aceptar = new KryptonButton { Name = "_BAceptar", Text = "Aceptar", DialogResult = DialogResult.OK };
                botones.Controls.Add(aceptar);
                AcceptButton = CancelButton = aceptar;
            }
            Controls.Add(etiqueta);
            Controls.Add(botones);

            Size texto = TextRenderer.MeasureText(etiqueta.Text, etiqueta.Font, new Size(460, 0), TextFormatFlags.WordBreak);
            ClientSize = new Size(Math.Max(320, Math.Min(500, texto.Width + 40)), Math.Max(70, texto.Height + 30) + botones.Height);
        }
    }
}
