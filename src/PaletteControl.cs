using System;
using System.Drawing;
using System.Windows.Forms;

namespace PaletteControl
{
    /// <summary>
    /// Color palette control
    /// </summary>
    public partial class PaletteControl : UserControl
    {
        /// <summary>
        /// Color palette data container
        /// </summary>
        public ColorPalette cp;

        /// <summary>
        /// Index of the currently selected palette element
        /// </summary>
        int selected;

        /// <summary>
        /// Width/2 of the modifier element
        /// </summary>
        float ModifierSize = 8;

        /// <summary>
        /// Constructs a PaletteControl
        /// </summary>
        public PaletteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control
        /// </summary>
        private void UserControl1_Load(object sender, EventArgs e)
        {
            // Paint and the mouse handlers read cp, so it must exist before the first paint or
            // mouse event.
            cp = new ColorPalette();
        }

        /// <summary>
        /// Draws the palette on screen
        /// </summary>
        private void UserControl1_Paint(object sender, PaintEventArgs e)
        {
            // Sizes come from the control itself, the geometry that Click and MouseMove use, so a
            // partial repaint draws its part of the same layout.
            float height, width;
            height = this.Height;
            width = this.Width;

            //Draws bar
            for (int i = 0; i < 255; i++)
            {
                // The bar has 255 strips, one per palette entry, each width / 255 wide. At width
                // 392 each strip is about 1.54 px and entry 254 starts near x 390.5.
                using (SolidBrush brush = new SolidBrush(cp.getColor(i)))
                    e.Graphics.FillRectangle(brush, i * width / 255, 1, width / 255, height / 2);
            }

            //Draws the modifier elements
            foreach (int i in cp.getFixedList())
            {   
                //Draws the element itself
                using (SolidBrush brush = new SolidBrush(cp.getColor(i)))
                    e.Graphics.FillRectangle(brush, i * width / 255 - ModifierSize / 2, height / 2, ModifierSize, height / 2);

                //Draws the element border
                e.Graphics.DrawRectangle(Pens.Black, i * width / 255 - ModifierSize / 2, height / 2, ModifierSize, height / 2);
                
                //Draws the "selected" marker on the selected element
                if (i == selected)
                    e.Graphics.DrawRectangle(Pens.Black, i * width / 255 - ModifierSize / 2 - 1, height / 2 - 1, ModifierSize + 2, height / 2 + 2);
            }

            //Draws the control border
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);

            //Draws the upper and lower parts separation
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, width - 1, height / 2);
        }

        /// <summary>
        /// Manages clicks on the control
        /// </summary>
        private void PaletteControl_Click(object sender, EventArgs e)
        {
            // This relies on Click carrying MouseEventArgs, which WinForms passes for mouse
            // clicks. The right button opens the preset menu and returns before any stop is added
            // or selected.
            int X = ((MouseEventArgs)e).X;
            int Y = ((MouseEventArgs)e).Y;

            //If the click is the right button, shows the load and save menu
            if (((MouseEventArgs)e).Button == System.Windows.Forms.MouseButtons.Right)
            {
                saveLoad.Show(this, X, Y);
                return;
            }

            //If the click is upper part of the control, we add a new color on the palette on that position
            if (Y < this.Height / 2)
            {
                // Only the upper half adds stops. (int)(X * 255f / Width) maps X from 0 to Width-1
                // into 0..254; X 196 of 392 gives 127. A click on an existing stop's index
                // recolours that stop instead of adding a second one.
                DialogResult dr = colorSelector.ShowDialog();
                if (dr != System.Windows.Forms.DialogResult.OK)
                    return;

                //Add color to ColorPalette data container
                cp.AddColor(colorSelector.Color, (int)(X * 255f / this.Width));
                this.Refresh();
            }

            //Checks if one modifier element has been clicked
            foreach (int i in cp.getFixedList())
            {
                // A stop is hit within ModifierSize/2 pixels either side of its centre i * Width /
                // 255, and only in the lower half. With Width 392 and ModifierSize 8, stop 127
                // spans X 191.3 to 199.3. Paint and MouseMove use the same geometry, so the three
                // must change together.
                if (X > i * this.Width / 255f - ModifierSize / 2 && X < i * this.Width / 255f + ModifierSize / 2 && Y > this.Height / 2 && Y < this.Height)
                {
                    //Disables the option to remove element on the first and last elements
                    if (i == 0 || i == 254)
                        menuModifica.Items[1].Enabled = false;
                    else
                        menuModifica.Items[1].Enabled = true;

                    //Shows the modifier element menu and marks the element as selected
                    menuModifica.Show(this, X, Y);
                    // ContextMenuStrip.Show returns at once, so selected is set before any menu
                    // item can run. The loop does not stop at the first match, so where stops
                    // overlap, each match reopens the menu and the last one in sorted order ends
                    // up selected.
                    selected = i;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// Changes the cursor icon when over the palette depending if you are over a modifier element
        /// </summary>
        private void PaletteControl_MouseMove(object sender, MouseEventArgs e)
        {
            int X = e.X;
            int Y = e.Y;

            // Height / 2 is integer division. With Height 61 the split is at 30, and Y == 30
            // belongs to neither half, here or in the click test.
            if (Y < this.Height / 2)
            {
                this.Cursor = Cursors.Cross;
                return;
            }

            foreach (int i in cp.getFixedList())
            {
                if (X > i * this.Width / 255f - ModifierSize / 2 && X < i * this.Width / 255f + ModifierSize / 2 && Y > this.Height / 2 && Y < this.Height)
                {
                    this.Cursor = Cursors.Hand;
                    return;
                }
            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Changes the selected color palette element
        /// </summary>
        private void changeColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = colorSelector.ShowDialog();
            if (dr != System.Windows.Forms.DialogResult.OK)
                return;

            // EditColor throws for an index that is not a stop. selected comes from the click that
            // opened this menu.
            cp.EditColor(colorSelector.Color, selected);
            this.Refresh();
        }

        /// <summary>
        /// Removes the selected color palette element
        /// </summary>
        private void elementoRemove_Click(object sender, EventArgs e)
        {
            // RemoveColor does not protect stops 0 and 254 itself. Only the disabled menu item
            // keeps them, so the stops always span the whole bar.
            cp.RemoveColor(selected);
            this.Refresh();
        }

        /// <summary>
        /// Creates the "wave direction palette"
        /// </summary>
        private void waveDirectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new palette always starts with stops 0 and 254 only, so the presets recolour those
            // with EditColor and add inner stops with AddColor. EditColor on any other index would
            // throw. The previous stops are discarded.
            cp = new ColorPalette();
            this.Refresh();

            cp.EditColor(Color.DarkRed, 0);
            cp.EditColor(Color.DarkRed, 254);
            cp.AddColor(Color.DarkBlue, 130);
            this.Refresh();
        }

        /// <summary>
        /// Creates the default palette
        /// </summary>
        private void blackAndWhiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cp = new ColorPalette();
            this.Refresh();
        }

        /// <summary>
        /// Creates the "ocean blue palette"
        /// </summary>
        private void oceanBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cp = new ColorPalette();
            this.Refresh();

            cp.EditColor(Color.LightBlue, 0);
            cp.EditColor(Color.Black, 254);
            cp.AddColor(Color.Blue, 130);
            this.Refresh();
        }

        /// <summary>
        ///  Creates the "wave direction RG palette"
        /// </summary>
        private void waveDirectionRGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cp = new ColorPalette();
            this.Refresh();

            cp.EditColor(Color.DarkRed, 0);
            cp.EditColor(Color.DarkRed, 254);
            cp.AddColor(Color.DarkGreen, 130);
            this.Refresh();
        }

        /// <summary>
        /// Creates the "warm palette"
        /// </summary>
        private void warmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cp = new ColorPalette();
            this.Refresh();

            cp.EditColor(Color.DarkRed, 0);
            cp.EditColor(Color.DarkGoldenrod, 254);
            cp.AddColor(Color.DarkOrange, 50);
            cp.AddColor(Color.Gold, 180);
            this.Refresh();
        }

        /// <summary>
        /// Creates the "spectrum palette"
        /// </summary>
        private void spectrumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cp = new ColorPalette();
            this.Refresh();

            cp.EditColor(Color.Red, 0);
            cp.EditColor(Color.Violet, 254);
            cp.AddColor(Color.Orange, 50);
            cp.AddColor(Color.Yellow, 100);
            cp.AddColor(Color.Green, 150);
            cp.AddColor(Color.Blue, 180);
            cp.AddColor(Color.Indigo, 220);
            this.Refresh();
        }
    }
}
