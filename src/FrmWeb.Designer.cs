namespace SWeb
{
    partial class FrmWeb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWeb));
            this.txtURL = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.laEstado = new System.Windows.Forms.ToolStripStatusLabel();
            this.progress1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btTalk = new System.Windows.Forms.Button();
            this.btOpcion = new System.Windows.Forms.Button();
            this.menuOpcion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.abrirConDobleClicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refrescarTítuloPestañaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirConShiftEscToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirConShiftTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sep4 = new System.Windows.Forms.Panel();
            this.btSalir = new System.Windows.Forms.Button();
            this.sep2 = new System.Windows.Forms.Panel();
            this.sep3 = new System.Windows.Forms.Panel();
            this.btIr = new System.Windows.Forms.Button();
            this.btIrTab = new System.Windows.Forms.Button();
            this.btCerrar = new System.Windows.Forms.Button();
            this.btGoogle = new System.Windows.Forms.Button();
            this.btMail = new System.Windows.Forms.Button();
            this.sep1 = new System.Windows.Forms.Panel();
            this.btAtras = new System.Windows.Forms.Button();
            this.btSig = new System.Windows.Forms.Button();
            this.btStop = new System.Windows.Forms.Button();
            this.btref = new System.Windows.Forms.Button();
            this.btMaxMin = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.menuPest = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cerrarPestañaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.webVisor = new AxSHDocVw.AxWebBrowser();
            this.timerEye = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.menuOpcion.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.menuPest.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webVisor)).BeginInit();
            this.SuspendLayout();
            // 
            // txtURL
            // 
            this.txtURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtURL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.Location = new System.Drawing.Point(177, 4);
            this.txtURL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(359, 21);
            this.txtURL.TabIndex = 6;
            this.txtURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            this.txtURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtURL_KeyPress);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(742, 474);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.laEstado,
            this.progress1});
            this.statusStrip1.Location = new System.Drawing.Point(1, 454);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(740, 19);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // laEstado
            // 
            this.laEstado.Name = "laEstado";
            this.laEstado.Size = new System.Drawing.Size(29, 14);
            this.laEstado.Text = "Listo";
            // 
            // progress1
            // 
            this.progress1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.progress1.Name = "progress1";
            this.progress1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progress1.RightToLeftLayout = true;
            this.progress1.Size = new System.Drawing.Size(100, 13);
            this.progress1.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 18;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Controls.Add(this.btTalk, 13, 0);
            this.tableLayoutPanel2.Controls.Add(this.btOpcion, 16, 0);
            this.tableLayoutPanel2.Controls.Add(this.sep4, 14, 0);
            this.tableLayoutPanel2.Controls.Add(this.btSalir, 17, 0);
            this.tableLayoutPanel2.Controls.Add(this.sep2, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sep3, 10, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtURL, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.btIr, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.btIrTab, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btCerrar, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btGoogle, 11, 0);
            this.tableLayoutPanel2.Controls.Add(this.btMail, 12, 0);
            this.tableLayoutPanel2.Controls.Add(this.sep1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAtras, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.btSig, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.btStop, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.btref, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.btMaxMin, 15, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(740, 29);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // btTalk
            // 
            this.btTalk.Image = ((System.Drawing.Image)(resources.GetObject("btTalk.Image")));
            this.btTalk.Location = new System.Drawing.Point(623, 3);
            this.btTalk.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btTalk.Name = "btTalk";
            this.btTalk.Size = new System.Drawing.Size(24, 23);
            this.btTalk.TabIndex = 10;
            this.btTalk.Tag = "Gtalk  |  Botón central: Gtalk en nueva pestaña";
            this.btTalk.UseVisualStyleBackColor = true;
            this.btTalk.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btTalk.Click += new System.EventHandler(this.btTalk_Click);
            this.btTalk.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btTalk_MouseDown);
            this.btTalk.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btTalk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btOpcion
            // 
            this.btOpcion.ContextMenuStrip = this.menuOpcion;
            this.btOpcion.Image = ((System.Drawing.Image)(resources.GetObject("btOpcion.Image")));
            this.btOpcion.Location = new System.Drawing.Point(683, 3);
            this.btOpcion.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btOpcion.Name = "btOpcion";
            this.btOpcion.Size = new System.Drawing.Size(24, 23);
            this.btOpcion.TabIndex = 12;
            this.btOpcion.Tag = "Opciones";
            this.btOpcion.UseVisualStyleBackColor = true;
            this.btOpcion.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btOpcion.Click += new System.EventHandler(this.btOpcion_Click);
            this.btOpcion.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btOpcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // menuOpcion
            // 
            this.menuOpcion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abrirConDobleClicToolStripMenuItem,
            this.refrescarTítuloPestañaToolStripMenuItem,
            this.abrirConShiftEscToolStripMenuItem,
            this.abrirConShiftTabToolStripMenuItem});
            this.menuOpcion.Name = "menuOpcion";
            this.menuOpcion.ShowCheckMargin = true;
            this.menuOpcion.ShowImageMargin = false;
            this.menuOpcion.Size = new System.Drawing.Size(223, 92);
            // 
            // abrirConDobleClicToolStripMenuItem
            // 
            this.abrirConDobleClicToolStripMenuItem.Checked = true;
            this.abrirConDobleClicToolStripMenuItem.CheckOnClick = true;
            this.abrirConDobleClicToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.abrirConDobleClicToolStripMenuItem.Name = "abrirConDobleClicToolStripMenuItem";
            this.abrirConDobleClicToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.abrirConDobleClicToolStripMenuItem.Text = "Abrir con doble clic (Systray)";
            this.abrirConDobleClicToolStripMenuItem.Visible = false;
            this.abrirConDobleClicToolStripMenuItem.Click += new System.EventHandler(this.abrirConDobleClicToolStripMenuItem_Click);
            // 
            // refrescarTítuloPestañaToolStripMenuItem
            // 
            this.refrescarTítuloPestañaToolStripMenuItem.Checked = true;
            this.refrescarTítuloPestañaToolStripMenuItem.CheckOnClick = true;
            this.refrescarTítuloPestañaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.refrescarTítuloPestañaToolStripMenuItem.Name = "refrescarTítuloPestañaToolStripMenuItem";
            this.refrescarTítuloPestañaToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.refrescarTítuloPestañaToolStripMenuItem.Text = "Refrescar título pestaña";
            this.refrescarTítuloPestañaToolStripMenuItem.Click += new System.EventHandler(this.refrescarTítuloPestañaToolStripMenuItem_Click);
            // 
            // abrirConShiftEscToolStripMenuItem
            // 
            this.abrirConShiftEscToolStripMenuItem.Name = "abrirConShiftEscToolStripMenuItem";
            this.abrirConShiftEscToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.abrirConShiftEscToolStripMenuItem.Text = "Abrir con Shift + Esc";
            this.abrirConShiftEscToolStripMenuItem.Visible = false;
            // 
            // abrirConShiftTabToolStripMenuItem
            // 
            this.abrirConShiftTabToolStripMenuItem.Name = "abrirConShiftTabToolStripMenuItem";
            this.abrirConShiftTabToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
            this.abrirConShiftTabToolStripMenuItem.Text = "Abrir con Shift + Tab";
            this.abrirConShiftTabToolStripMenuItem.Visible = false;
            // 
            // sep4
            // 
            this.sep4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sep4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.sep4.Location = new System.Drawing.Point(650, 3);
            this.sep4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(2, 23);
            this.sep4.TabIndex = 12;
            // 
            // btSalir
            // 
            this.btSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btSalir.Image = ((System.Drawing.Image)(resources.GetObject("btSalir.Image")));
            this.btSalir.Location = new System.Drawing.Point(710, 3);
            this.btSalir.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btSalir.Name = "btSalir";
            this.btSalir.Size = new System.Drawing.Size(29, 23);
            this.btSalir.TabIndex = 13;
            this.btSalir.Tag = "Ocultar (Esc)";
            this.btSalir.UseVisualStyleBackColor = true;
            this.btSalir.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btSalir.Click += new System.EventHandler(this.btSalir_Click);
            this.btSalir.MouseEnter += new System.EventHandler(this.btSalir_MouseEnter);
            this.btSalir.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // sep2
            // 
            this.sep2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sep2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.sep2.Location = new System.Drawing.Point(171, 3);
            this.sep2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(2, 23);
            this.sep2.TabIndex = 8;
            // 
            // sep3
            // 
            this.sep3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sep3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.sep3.Location = new System.Drawing.Point(563, 3);
            this.sep3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(2, 23);
            this.sep3.TabIndex = 11;
            // 
            // btIr
            // 
            this.btIr.Image = ((System.Drawing.Image)(resources.GetObject("btIr.Image")));
            this.btIr.Location = new System.Drawing.Point(536, 3);
            this.btIr.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btIr.Name = "btIr";
            this.btIr.Size = new System.Drawing.Size(24, 23);
            this.btIr.TabIndex = 7;
            this.btIr.Tag = "Ir a la dirección en la pestaña actual  |  Botón central: Ir a la dirección en nueva pestaña";
            this.btIr.UseVisualStyleBackColor = true;
            this.btIr.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btIr.Click += new System.EventHandler(this.btIr_Click);
            this.btIr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btIr_MouseDown);
            this.btIr.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btIr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btIrTab
            // 
            this.btIrTab.Image = ((System.Drawing.Image)(resources.GetObject("btIrTab.Image")));
            this.btIrTab.Location = new System.Drawing.Point(3, 3);
            this.btIrTab.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btIrTab.Name = "btIrTab";
            this.btIrTab.Size = new System.Drawing.Size(24, 23);
            this.btIrTab.TabIndex = 0;
            this.btIrTab.Tag = "Abrir nueva pestaña";
            this.btIrTab.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btIrTab.UseVisualStyleBackColor = true;
            this.btIrTab.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btIrTab.Click += new System.EventHandler(this.btIrTab_Click);
            this.btIrTab.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btIrTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btCerrar
            // 
            this.btCerrar.Image = ((System.Drawing.Image)(resources.GetObject("btCerrar.Image")));
            this.btCerrar.Location = new System.Drawing.Point(30, 3);
            this.btCerrar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btCerrar.Name = "btCerrar";
            this.btCerrar.Size = new System.Drawing.Size(24, 23);
            this.btCerrar.TabIndex = 1;
            this.btCerrar.Tag = "Cerrar pestaña actual  |  Botón central: Deshacer cierre pestaña";
            this.btCerrar.UseVisualStyleBackColor = true;
            this.btCerrar.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btCerrar.Click += new System.EventHandler(this.btCerrar_Click);
            this.btCerrar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btCerrar_MouseDown);
            this.btCerrar.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btCerrar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btGoogle
            // 
            this.btGoogle.Image = ((System.Drawing.Image)(resources.GetObject("btGoogle.Image")));
            this.btGoogle.Location = new System.Drawing.Point(569, 3);
            this.btGoogle.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btGoogle.Name = "btGoogle";
            this.btGoogle.Size = new System.Drawing.Size(24, 23);
            this.btGoogle.TabIndex = 8;
            this.btGoogle.Tag = "Google  |  Botón central: Google en nueva pestaña";
            this.btGoogle.UseVisualStyleBackColor = true;
            this.btGoogle.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btGoogle.Click += new System.EventHandler(this.btGoogle_Click);
            this.btGoogle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btGoogle_MouseDown);
            this.btGoogle.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btGoogle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btMail
            // 
            this.btMail.Image = ((System.Drawing.Image)(resources.GetObject("btMail.Image")));
            this.btMail.Location = new System.Drawing.Point(596, 3);
            this.btMail.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btMail.Name = "btMail";
            this.btMail.Size = new System.Drawing.Size(24, 23);
            this.btMail.TabIndex = 9;
            this.btMail.Tag = "Gmail  |  Botón central: Gmail en nueva pestaña";
            this.btMail.UseVisualStyleBackColor = true;
            this.btMail.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btMail.Click += new System.EventHandler(this.btMail_Click);
            this.btMail.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btMail_MouseDown);
            this.btMail.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // sep1
            // 
            this.sep1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.sep1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.sep1.Location = new System.Drawing.Point(57, 3);
            this.sep1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(2, 23);
            this.sep1.TabIndex = 7;
            // 
            // btAtras
            // 
            this.btAtras.Image = ((System.Drawing.Image)(resources.GetObject("btAtras.Image")));
            this.btAtras.Location = new System.Drawing.Point(63, 3);
            this.btAtras.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btAtras.Name = "btAtras";
            this.btAtras.Size = new System.Drawing.Size(24, 23);
            this.btAtras.TabIndex = 2;
            this.btAtras.Tag = "Atrás";
            this.btAtras.UseVisualStyleBackColor = true;
            this.btAtras.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btAtras.Click += new System.EventHandler(this.btAtras_Click);
            this.btAtras.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btAtras.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btSig
            // 
            this.btSig.Image = ((System.Drawing.Image)(resources.GetObject("btSig.Image")));
            this.btSig.Location = new System.Drawing.Point(90, 3);
            this.btSig.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btSig.Name = "btSig";
            this.btSig.Size = new System.Drawing.Size(24, 23);
            this.btSig.TabIndex = 3;
            this.btSig.Tag = "Siguiente";
            this.btSig.UseVisualStyleBackColor = true;
            this.btSig.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btSig.Click += new System.EventHandler(this.btSig_Click);
            this.btSig.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btSig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btStop
            // 
            this.btStop.Image = ((System.Drawing.Image)(resources.GetObject("btStop.Image")));
            this.btStop.Location = new System.Drawing.Point(144, 3);
            this.btStop.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btStop.Name = "btStop";
            this.btStop.Size = new System.Drawing.Size(24, 23);
            this.btStop.TabIndex = 5;
            this.btStop.Tag = "Parar carga";
            this.btStop.UseVisualStyleBackColor = true;
            this.btStop.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            this.btStop.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btStop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btref
            // 
            this.btref.Image = ((System.Drawing.Image)(resources.GetObject("btref.Image")));
            this.btref.Location = new System.Drawing.Point(117, 3);
            this.btref.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btref.Name = "btref";
            this.btref.Size = new System.Drawing.Size(24, 23);
            this.btref.TabIndex = 4;
            this.btref.Tag = "Refrescar página";
            this.btref.UseVisualStyleBackColor = true;
            this.btref.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btref.Click += new System.EventHandler(this.btref_Click);
            this.btref.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btref.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // btMaxMin
            // 
            this.btMaxMin.ContextMenuStrip = this.menuOpcion;
            this.btMaxMin.Image = ((System.Drawing.Image)(resources.GetObject("btMaxMin.Image")));
            this.btMaxMin.Location = new System.Drawing.Point(656, 3);
            this.btMaxMin.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btMaxMin.Name = "btMaxMin";
            this.btMaxMin.Size = new System.Drawing.Size(24, 23);
            this.btMaxMin.TabIndex = 11;
            this.btMaxMin.Tag = "Contraer ventana";
            this.btMaxMin.UseVisualStyleBackColor = true;
            this.btMaxMin.MouseLeave += new System.EventHandler(this.InfoListo);
            this.btMaxMin.Click += new System.EventHandler(this.btMaxMin_Click);
            this.btMaxMin.MouseEnter += new System.EventHandler(this.InfoBoton);
            this.btMaxMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.menuPest;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(1, 31);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(740, 422);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.TabStop = false;
            this.tabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl1_MouseClick);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Contraer);
            // 
            // menuPest
            // 
            this.menuPest.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cerrarPestañaToolStripMenuItem});
            this.menuPest.Name = "menuOpcion";
            this.menuPest.ShowImageMargin = false;
            this.menuPest.Size = new System.Drawing.Size(134, 26);
            // 
            // cerrarPestañaToolStripMenuItem
            // 
            this.cerrarPestañaToolStripMenuItem.Name = "cerrarPestañaToolStripMenuItem";
            this.cerrarPestañaToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.cerrarPestañaToolStripMenuItem.Text = "Cerrar pestaña";
            this.cerrarPestañaToolStripMenuItem.Click += new System.EventHandler(this.cerrarPestañaToolStripMenuItem_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.webVisor);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(732, 396);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "SWeb";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // webVisor
            // 
            this.webVisor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webVisor.Enabled = true;
            this.webVisor.Location = new System.Drawing.Point(3, 3);
            this.webVisor.Margin = new System.Windows.Forms.Padding(0);
            this.webVisor.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("webVisor.OcxState")));
            this.webVisor.Size = new System.Drawing.Size(726, 390);
            this.webVisor.TabIndex = 2;
            this.webVisor.TabStop = false;
            this.webVisor.UseWaitCursor = true;
            this.webVisor.ProgressChange += new AxSHDocVw.DWebBrowserEvents2_ProgressChangeEventHandler(this.webVisor_ProgressChange);
            this.webVisor.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(this.webVisor_StatusTextChange);
            this.webVisor.TitleChange += new AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler(this.webVisor_TitleChange);
            this.webVisor.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.webVisor_NavigateComplete2_1);
            this.webVisor.LocationChanged += new System.EventHandler(this.webVisor_LocationChanged);
            this.webVisor.WindowClosing += new AxSHDocVw.DWebBrowserEvents2_WindowClosingEventHandler(this.webVisor_WindowClosing);
            this.webVisor.NewWindow2 += new AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler(this.webVisor_NewWindow2);
            // 
            // timerEye
            // 
            this.timerEye.Tick += new System.EventHandler(this.timerEye_Tick);
            // 
            // FrmWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btSalir;
            this.ClientSize = new System.Drawing.Size(742, 474);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "FrmWeb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SWeb";
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDoubleClick);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.menuOpcion.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.menuPest.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webVisor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btSig;
        private System.Windows.Forms.Button btAtras;
        private System.Windows.Forms.Button btIr;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.Button btSalir;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel laEstado;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btIrTab;
        private AxSHDocVw.AxWebBrowser webVisor;
        private System.Windows.Forms.Button btCerrar;
        private System.Windows.Forms.ToolStripProgressBar progress1;
        private System.Windows.Forms.Panel sep1;
        private System.Windows.Forms.Panel sep2;
        private System.Windows.Forms.Button btMail;
        private System.Windows.Forms.Button btGoogle;
        private System.Windows.Forms.Panel sep3;
        private System.Windows.Forms.Button btref;
        private System.Windows.Forms.Button btStop;
        private System.Windows.Forms.ContextMenuStrip menuOpcion;
        private System.Windows.Forms.ToolStripMenuItem abrirConDobleClicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refrescarTítuloPestañaToolStripMenuItem;
        private System.Windows.Forms.Button btOpcion;
        private System.Windows.Forms.Panel sep4;
        private System.Windows.Forms.ToolStripMenuItem abrirConShiftEscToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirConShiftTabToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menuPest;
        private System.Windows.Forms.ToolStripMenuItem cerrarPestañaToolStripMenuItem;
        private System.Windows.Forms.Button btTalk;
        private System.Windows.Forms.Button btMaxMin;
        private System.Windows.Forms.Timer timerEye;
    }
}
