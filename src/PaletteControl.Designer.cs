namespace PaletteControl {
    partial class PaletteControl {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.menuModifica = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.changeColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.elementoRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.colorSelector = new System.Windows.Forms.ColorDialog();
            this.saveLoad = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.defaultPaletteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blackAndWhiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oceanBlueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveDirectionRGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.waveDirectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spectrumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuModifica.SuspendLayout();
            this.saveLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuModifica
            // 
            this.menuModifica.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.changeColorToolStripMenuItem,
            this.elementoRemove} );
            this.menuModifica.Name = "menuModifica";
            this.menuModifica.Size = new System.Drawing.Size( 155, 48 );
            // 
            // changeColorToolStripMenuItem
            // 
            this.changeColorToolStripMenuItem.Name = "changeColorToolStripMenuItem";
            this.changeColorToolStripMenuItem.Size = new System.Drawing.Size( 154, 22 );
            this.changeColorToolStripMenuItem.Text = "Change color...";
            this.changeColorToolStripMenuItem.Click += new System.EventHandler( this.changeColorToolStripMenuItem_Click );
            // 
            // elementoRemove
            // 
            this.elementoRemove.Name = "elementoRemove";
            this.elementoRemove.Size = new System.Drawing.Size( 154, 22 );
            this.elementoRemove.Text = "Remove";
            this.elementoRemove.Click += new System.EventHandler( this.elementoRemove_Click );
            // 
            // saveLoad
            // 
            this.saveLoad.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.defaultPaletteToolStripMenuItem} );
            this.saveLoad.Name = "saveLoad";
            this.saveLoad.Size = new System.Drawing.Size( 161, 48 );
            // 
            // defaultPaletteToolStripMenuItem
            // 
            this.defaultPaletteToolStripMenuItem.DropDownItems.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.blackAndWhiteToolStripMenuItem,
            this.oceanBlueToolStripMenuItem,
            this.waveDirectionRGToolStripMenuItem,
            this.waveDirectionToolStripMenuItem,
            this.warmToolStripMenuItem,
            this.spectrumToolStripMenuItem} );
            this.defaultPaletteToolStripMenuItem.Name = "defaultPaletteToolStripMenuItem";
            this.defaultPaletteToolStripMenuItem.Size = new System.Drawing.Size( 160, 22 );
            this.defaultPaletteToolStripMenuItem.Text = "Default Palette...";
            // 
            // blackAndWhiteToolStripMenuItem
            // 
            this.blackAndWhiteToolStripMenuItem.Name = "blackAndWhiteToolStripMenuItem";
            this.blackAndWhiteToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
            this.blackAndWhiteToolStripMenuItem.Text = "Black and White";
            this.blackAndWhiteToolStripMenuItem.Click += new System.EventHandler( this.blackAndWhiteToolStripMenuItem_Click );
            // 
            // oceanBlueToolStripMenuItem
            // 
            this.oceanBlueToolStripMenuItem.Name = "oceanBlueToolStripMenuItem";
            this.oceanBlueToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
            this.oceanBlueToolStripMenuItem.Text = "Ocean Blue";
            this.oceanBlueToolStripMenuItem.Click += new System.EventHandler( this.oceanBlueToolStripMenuItem_Click );
            // 
            // waveDirectionRGToolStripMenuItem
            // 
            this.waveDirectionRGToolStripMenuItem.Name = "waveDirectionRGToolStripMenuItem";
            this.waveDirectionRGToolStripMenuItem.Size = new System.Drawing.Size(
            172, 22 );
            this.waveDirectionRGToolStripMenuItem.Text = "Wave Direction RG";
            this.waveDirectionRGToolStripMenuItem.Click += new System.EventHandler( this.waveDirectionRGToolStripMenuItem_Click );
            // 
            // waveDirectionToolStripMenuItem
            // 
            this.waveDirectionToolStripMenuItem.Name = "waveDirectionToolStripMenuItem";
            this.waveDirectionToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
            this.waveDirectionToolStripMenuItem.Text = "Wave Direction RB";
            this.waveDirectionToolStripMenuItem.Click += new System.EventHandler( this.waveDirectionToolStripMenuItem_Click );
            // 
            // warmToolStripMenuItem
            // 
            this.warmToolStripMenuItem.Name = "warmToolStripMenuItem";
            this.warmToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
            this.warmToolStripMenuItem.Text = "Warm";
            this.warmToolStripMenuItem.Click += new System.EventHandler( this.warmToolStripMenuItem_Click );
            // 
            // spectrumToolStripMenuItem
            // 
            this.spectrumToolStripMenuItem.Name = "spectrumToolStripMenuItem";
            this.spectrumToolStripMenuItem.Size = new System.Drawing.Size( 172, 22 );
            this.spectrumToolStripMenuItem.Text = "Spectrum";
            this.spectrumToolStripMenuItem.Click += new System.EventHandler( this.spectrumToolStripMenuItem_Click );
            // 
            // PaletteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PaletteControl";
            this.Size = new System.Drawing.Size( 392, 61 );
            this.Load += new System.EventHandler( this.UserControl1_Load );
            this.Paint += new System.Windows.Forms.PaintEventHandler( this.UserControl1_Paint );
            this.Click += new System.EventHandler( this.PaletteControl_Click );
            this.MouseMove += new System.Windows.Forms.MouseEventHandler( this.PaletteControl_MouseMove );
            this.menuModifica.ResumeLayout( false );
            this.saveLoad.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip menuModifica;
        private System.Windows.Forms.ToolStripMenuItem changeColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem elementoRemove;
        private System.Windows.Forms.ColorDialog colorSelector;
        private System.Windows.Forms.ContextMenuStrip saveLoad;
        private System.Windows.Forms.ToolStripMenuItem defaultPaletteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oceanBlueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waveDirectionRGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem waveDirectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spectrumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blackAndWhiteToolStripMenuItem;
    }
}
