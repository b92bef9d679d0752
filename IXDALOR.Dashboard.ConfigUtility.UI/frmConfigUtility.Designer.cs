namespace IXDALOR.Dashboard.ConfigUtility.UI
{
    partial class frmConfigUtility
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmConfigUtility ) );
            this.grpActions = new System.Windows.Forms.GroupBox();
            this.btnDesktopShortcut = new System.Windows.Forms.Button();
            this.btnTaskbarShortcut = new System.Windows.Forms.Button();
            this.btnInstallCertificate = new System.Windows.Forms.Button();
            this.grpActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpActions
            // 
            this.grpActions.BackColor = System.Drawing.Color.Transparent;
            this.grpActions.Controls.Add( this.btnInstallCertificate );
            this.grpActions.Controls.Add( this.btnDesktopShortcut );
            this.grpActions.Controls.Add( this.btnTaskbarShortcut );
            this.grpActions.Location = new System.Drawing.Point( 33, 69 );
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size( 405, 126 );
            this.grpActions.TabIndex = 0;
            this.grpActions.TabStop = false;
            this.grpActions.Text = "Acciones disponibles";
            // 
            // btnDesktopShortcut
            // 
            this.btnDesktopShortcut.Location = new System.Drawing.Point( 30, 26 );
            this.btnDesktopShortcut.Name = "btnDesktopShortcut";
            this.btnDesktopShortcut.Size = new System.Drawing.Size( 348, 23 );
            this.btnDesktopShortcut.TabIndex = 2;
            this.btnDesktopShortcut.Text = "Crear acceso directo a AUCA en el escritorio";
            this.btnDesktopShortcut.UseVisualStyleBackColor = true;
            this.btnDesktopShortcut.Click += new System.EventHandler( this.btnDesktopShortcut_Click );
            // 
            // btnTaskbarShortcut
            // 
            this.btnTaskbarShortcut.Location = new System.Drawing.Point( 30, 55 );
            this.btnTaskbarShortcut.Name = "btnTaskbarShortcut";
            this.btnTaskbarShortcut.Size = new System.Drawing.Size( 348, 23 );
            this.btnTaskbarShortcut.TabIndex = 3;
            this.btnTaskbarShortcut.Text = "Crear acceso directo a AUCA en la barra de tareas";
            this.btnTaskbarShortcut.UseVisualStyleBackColor = true;
            this.btnTaskbarShortcut.Click += new System.EventHandler( this.btnTaskbarShortcut_Click );
            // 
            // btnInstallCertificate
            // 
            this.btnInstallCertificate.Location = new System.Drawing.Point( 30, 84 );
            this.btnInstallCertificate.Name = "btnInstallCertificate";
            this.btnInstallCertificate.Size = new System.Drawing.Size( 348, 23 );
            this.btnInstallCertificate.TabIndex = 4;
            this.btnInstallCertificate.Text = "Instalar certificado raíz";
            this.btnInstallCertificate.UseVisualStyleBackColor = true;
            this.btnInstallCertificate.Click += new System.EventHandler( this.btnInstallCertificate_Click );
            // 
            // frmConfigUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)( resources.GetObject( "$this.BackgroundImage" ) ));
            this.ClientSize = new System.Drawing.Size( 468, 275 );
            this.Controls.Add( this.grpActions );
            this.Icon = ((System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ));
            this.MaximizeBox = false;
            this.Name = "frmConfigUtility";
            this.Text = "AUCA procuradores - Herramienta de configuración";
            this.Load += new System.EventHandler( this.frmConfigUtility_Load );
            this.grpActions.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.GroupBox grpActions;
        private System.Windows.Forms.Button btnDesktopShortcut;
        private System.Windows.Forms.Button btnTaskbarShortcut;
        private System.Windows.Forms.Button btnInstallCertificate;
    }
}
