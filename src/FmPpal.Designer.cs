namespace SWeb
{
    partial class FmPpal
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon SWeb;
        private System.Windows.Forms.Button btOcultar;
        private panelHijo panelHijo1;
        private System.Windows.Forms.Panel pnFondo;
        private System.Windows.Forms.Button btSalir;
        private System.Windows.Forms.Button btNuevo;
        private System.Windows.Forms.Label laInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkSystray;
        private System.Windows.Forms.Button btOcultarVEntanas;
        private System.Windows.Forms.Button btMenu;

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

        #region Código generado por el Diseñador de Windows Form

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPpal));
            this.SWeb = new System.Windows.Forms.NotifyIcon(this.components);
            this.btOcultar = new System.Windows.Forms.Button();
            this.pnFondo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOcultarVEntanas = new System.Windows.Forms.Button();
            this.chkSystray = new System.Windows.Forms.CheckBox();
            this.btNuevo = new System.Windows.Forms.Button();
            this.btSalir = new System.Windows.Forms.Button();
            this.laInfo = new System.Windows.Forms.Label();
            this.btMenu = new System.Windows.Forms.Button();
            this.panelHijo1 = new panelHijo();
            this.pnFondo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SWeb
            // 
            this.SWeb.Icon = ((System.Drawing.Icon)(resources.GetObject("SWeb.Icon")));
            this.SWeb.Visible = true;
            this.SWeb.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.SWeb_MouseDoubleClick);
            // 
            // btOcultar
            // 
            this.btOcultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btOcultar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOcultar.Location = new System.Drawing.Point(112, 5);
            this.btOcultar.Name = "btOcultar";
            this.btOcultar.Size = new System.Drawing.Size(0, 0);
            this.btOcultar.TabIndex = 0;
            this.btOcultar.Text = "Ocultar";
            this.btOcultar.UseVisualStyleBackColor = true;
            this.btOcultar.Click += new System.EventHandler(this.btOcultar_Click);
            // 
            // pnFondo
            // 
            this.pnFondo.Controls.Add(this.panel1);
            this.pnFondo.Controls.Add(this.panelHijo1);
            this.pnFondo.Controls.Add(this.laInfo);
            this.pnFondo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFondo.Location = new System.Drawing.Point(0, 0);
            this.pnFondo.Name = "pnFondo";
            this.pnFondo.Size = new System.Drawing.Size(357, 91);
            this.pnFondo.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel1.Controls.Add(this.btMenu);
            this.panel1.Controls.Add(this.btOcultarVEntanas);
            this.panel1.Controls.Add(this.chkSystray);
            this.panel1.Controls.Add(this.btNuevo);
            this.panel1.Controls.Add(this.btOcultar);
            this.panel1.Controls.Add(this.btSalir);
            this.panel1.Location = new System.Drawing.Point(3, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(351, 35);
            this.panel1.TabIndex = 4;
            // 
            // btOcultarVEntanas
            // 
            this.btOcultarVEntanas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btOcultarVEntanas.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btOcultarVEntanas.Location = new System.Drawing.Point(284, 5);
            this.btOcultarVEntanas.Name = "btOcultarVEntanas";
            this.btOcultarVEntanas.Size = new System.Drawing.Size(60, 23);
            this.btOcultarVEntanas.TabIndex = 0;
            this.btOcultarVEntanas.Text = "Ocultar";
            this.btOcultarVEntanas.UseVisualStyleBackColor = true;
            this.btOcultarVEntanas.Click += new System.EventHandler(this.btOcultarVEntanas_Click);
            // 
            // chkSystray
            // 
            this.chkSystray.AutoSize = true;
            this.chkSystray.Checked = true;
            this.chkSystray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSystray.Location = new System.Drawing.Point(60, 9);
            this.chkSystray.Name = "chkSystray";
            this.chkSystray.Size = new System.Drawing.Size(51, 17);
            this.chkSystray.TabIndex = 3;
            this.chkSystray.Text = "Icono";
            this.chkSystray.UseVisualStyleBackColor = true;
            this.chkSystray.CheckedChanged += new System.EventHandler(this.chkSystray_CheckedChanged);
            // 
            // btNuevo
            // 
            this.btNuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btNuevo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btNuevo.Location = new System.Drawing.Point(152, 5);
            this.btNuevo.Name = "btNuevo";
            this.btNuevo.Size = new System.Drawing.Size(60, 23);
            this.btNuevo.TabIndex = 2;
            this.btNuevo.Text = "Nueva";
            this.btNuevo.UseVisualStyleBackColor = true;
            this.btNuevo.Click += new System.EventHandler(this.btNuevo_Click);
            // 
            // btSalir
            // 
            this.btSalir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btSalir.Location = new System.Drawing.Point(5, 5);
            this.btSalir.Name = "btSalir";
            this.btSalir.Size = new System.Drawing.Size(48, 23);
            this.btSalir.TabIndex = 4;
            this.btSalir.Text = "Salir";
            this.btSalir.UseVisualStyleBackColor = true;
            this.btSalir.Click += new System.EventHandler(this.btSalir_Click);
            // 
            // laInfo
            // 
            this.laInfo.AutoSize = true;
            this.laInfo.Location = new System.Drawing.Point(7, 27);
            this.laInfo.Name = "laInfo";
            this.laInfo.Size = new System.Drawing.Size(168, 13);
            this.laInfo.TabIndex = 3;
            this.laInfo.Text = "No existen ventanas para mostrar.";
            this.laInfo.Visible = false;
            // 
            // btMenu
            // 
            this.btMenu.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btMenu.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btMenu.Location = new System.Drawing.Point(218, 5);
            this.btMenu.Name = "btMenu";
            this.btMenu.Size = new System.Drawing.Size(60, 23);
            this.btMenu.TabIndex = 1;
            this.btMenu.Text = "Menú";
            this.btMenu.UseVisualStyleBackColor = true;
            this.btMenu.Click += new System.EventHandler(this.btMenu_Click);
            // 
            // panelHijo1
            // 
            this.panelHijo1.Location = new System.Drawing.Point(10, 10);
            this.panelHijo1.Name = "panelHijo1";
            this.panelHijo1.Size = new System.Drawing.Size(337, 44);
            this.panelHijo1.TabIndex = 1;
            this.panelHijo1.TabStop = false;
            this.panelHijo1.Visible = false;
            // 
            // FmPpal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.CancelButton = this.btOcultarVEntanas;
            this.ClientSize = new System.Drawing.Size(357, 91);
            this.Controls.Add(this.pnFondo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FmPpal";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmPpal";
            this.Shown += new System.EventHandler(this.FmPpal_Shown);
            this.Activated += new System.EventHandler(this.FmPpal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmPpal_FormClosing);
            this.pnFondo.ResumeLayout(false);
            this.pnFondo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
