using System;
using System.Drawing;

namespace SWeb
{
    partial class panelHijo
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label laPpal;
        private System.Windows.Forms.LinkLabel liCerrar;
        private System.Windows.Forms.Panel pnPpal;
        private System.Windows.Forms.LinkLabel liAbrir;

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

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnPpal = new System.Windows.Forms.Panel();
            this.laPpal = new System.Windows.Forms.Label();
            this.liCerrar = new System.Windows.Forms.LinkLabel();
            this.liAbrir = new System.Windows.Forms.LinkLabel();
            this.pnPpal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPpal
            // 
            this.pnPpal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))));
            this.pnPpal.Controls.Add(this.liAbrir);
            this.pnPpal.Controls.Add(this.liCerrar);
            this.pnPpal.Controls.Add(this.laPpal);
            this.pnPpal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPpal.Location = new System.Drawing.Point(0, 0);
            this.pnPpal.Name = "pnPpal";
            this.pnPpal.Size = new System.Drawing.Size(360, 44);
            this.pnPpal.TabIndex = 0;
            this.pnPpal.Click += new System.EventHandler(this.pnPpal_Click);
            // 
            // laPpal
            // 
            this.laPpal.AutoSize = true;
            this.laPpal.Location = new System.Drawing.Point(5, 6);
            this.laPpal.Name = "laPpal";
            this.laPpal.Size = new System.Drawing.Size(0, 13);
            this.laPpal.TabIndex = 0;
            // 
            // liCerrar
            // 
            this.liCerrar.AutoSize = true;
            this.liCerrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liCerrar.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.liCerrar.Location = new System.Drawing.Point(90, 22);
            this.liCerrar.Name = "liCerrar";
            this.liCerrar.Size = new System.Drawing.Size(87, 15);
            this.liCerrar.TabIndex = 1;
            this.liCerrar.TabStop = true;
            this.liCerrar.Text = "Cerrar ventana";
            this.liCerrar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.liCerrar.VisitedLinkColor = System.Drawing.Color.Blue;
            this.liCerrar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liCerrar_LinkClicked);
            // 
            // liAbrir
            // 
            this.liAbrir.AutoSize = true;
            this.liAbrir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liAbrir.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.liAbrir.Location = new System.Drawing.Point(6, 22);
            this.liAbrir.Name = "liAbrir";
            this.liAbrir.Size = new System.Drawing.Size(78, 15);
            this.liAbrir.TabIndex = 2;
            this.liAbrir.TabStop = true;
            this.liAbrir.Text = "Abrir ventana";
            this.liAbrir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.liAbrir.VisitedLinkColor = System.Drawing.Color.Blue;
            this.liAbrir.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.liAbrir_LinkClicked);
            // 
            // panelHijo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnPpal);
            this.Name = "panelHijo";
            this.Size = new System.Drawing.Size(360, 44);
            this.pnPpal.ResumeLayout(false);
            this.pnPpal.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
