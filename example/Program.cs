using System;
using System.Windows.Forms;

namespace PaletteExample
{
    /// <summary>
    /// Example host program: a Form with one PaletteControl on it
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form();
            form.Text = "PaletteControl example";
            PaletteControl.PaletteControl palette = new PaletteControl.PaletteControl();
            palette.Location = new System.Drawing.Point(10, 10);
            form.Controls.Add(palette);
            // The control is scaled for the form's font, so the form is sized once it is laid out.
            form.ClientSize = new System.Drawing.Size(palette.Right + 10, palette.Bottom + 10);

            Application.Run(form);
        }
    }
}
