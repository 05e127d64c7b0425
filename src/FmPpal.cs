/*
 * Runs a borderless, semi-transparent control form that manages a set of FrmWeb windows kept in
 * Varglo.frmFormularios, switching between a thin bar at the top of the screen and a list of one
 * panelHijo per open window. Global keys are polled every 10 ms on a System.Timers.Timer thread,
 * which only raises bool flags. A 500 ms Windows Forms timer then reads those flags on the UI
 * thread and shows, hides or lists the windows. A show hotkey counts only right after one of the
 * entry keys. FmPpal_Shown must run first, since it saves the starting top, sets the active panel,
 * opens the first window and starts both timers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using AxSHDocVw;
using System.Timers;

namespace SWeb
{
    public partial class FmPpal : Form
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern short GetAsyncKeyState(Keys vKey);
        // 65 es la A, 66 la B ,... 90 la Z, con VK_A=65, VK_B 66, ...

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern short GetAsyncKeyState(int vKey);
        // puedo preguntar por un entero=valor char => GetAsyncKeyState(65); para la A       
        #region Variables

        System.Timers.Timer CheckKey;
        System.Windows.Forms.Timer tAbreForm;
        /// <summary>
        /// CheckKey_Elapsed sets these flags and tAbreForm_Tick consumes them. bEntradaKey means an
        /// entry key was the latest key pressed, and bClear makes that state expire on every second
        /// tick.
        /// </summary>
        bool bEntradaKey, bMostrar, bMostrarPpal, bClear, bOcultar;
        /// <summary>
        /// Form top saved in FmPpal_Shown so MostrarPaneles can put the form back after
        /// MostrarBarra has moved it to 0.
        /// </summary>
        int iTopForm;
        #endregion

        #region Constructor
        public FmPpal()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        private void SWeb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MostrarPaneles();
            MostrarForm(this);
        }


        public void MostrarForm(Form f)
        {
            // Calling Activate after Show brings an already visible but covered window to the
            // front.
            f.Show();
            f.Activate();
        }

        private void NuevaVentana(bool pbPrimera)
        {
            int iHueco = 0;

            Varglo.iFormTotal++;
            int i = 0;
            // The count is raised before this test, so the test includes the new window. With
            // panelHijo1 44 high and a 1040 px working area, 54 × n + 150 exceeds 1040 from n =
            // 17, so the 17th window is refused and the count is rolled back.
            if ((panelHijo1.Height + 10) * Varglo.iFormTotal + 150 > Screen.PrimaryScreen.WorkingArea.Height)
            {// supero la cantidad limite de pantallas, no sigo
                --Varglo.iFormTotal; // resto 1 porque ya habia 1 incremental y no la puedo crear por tamaño.
                MessageBox.Show("Ha superado el límite de ventanas abiertas.", "Límite de ventanas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // iHueco starts at 0 and ends as the highest empty slot in 0..iFormTotal; for slots
            // [A, null, B, null] and a total of 3 it becomes 3.
            for (i = 0; i <= Varglo.iFormTotal; i++)
            {
                if (Varglo.frmFormularios[i] == null)
                {// busco hueco
                    iHueco = i;
                }
            }
            FrmWeb f1 = new FrmWeb();
            // btOcultarVEntanas_Click uses the slot index stored in Tag to reach this window
            // again.
            f1.Tag = iHueco;
            Varglo.frmFormularios[iHueco] = f1;
            Varglo.panelHijoActivo.formulario = f1;
            f1.Show();

            MostrarBarra();
        }
        private void FmPpal_Shown(object sender, EventArgs e)
        {
            // This must be read before NuevaVentana, because it calls MostrarBarra, which sets Top
            // to 0.
            iTopForm = this.Top;
            Varglo.panelHijoActivo = panelHijo1;
            NuevaVentana(true);
            tAbreForm = new System.Windows.Forms.Timer();
            tAbreForm.Enabled = true;
            tAbreForm.Tick += new System.EventHandler(tAbreForm_Tick);
            tAbreForm.Interval = 500;
            // Elapsed fires on a pool thread, so its handler only sets flags and leaves all form
            // work to tAbreForm.
            CheckKey = new System.Timers.Timer();
            CheckKey.Enabled = true;
            CheckKey.Elapsed += new ElapsedEventHandler(CheckKey_Elapsed);
            CheckKey.Interval = 10;
        }
        private void tAbreForm_Tick(object sender, EventArgs e)
        {
            // Escape takes priority, and the rest of the tick, including the expiry toggle, waits
            // for the next tick.
            if (bOcultar)
            {
                bOcultar = false;
                this.btOcultarVEntanas_Click(sender, null);
                return;
            }
            // Because bEntradaKey is cleared every second tick, an entry key stays armed for
            // roughly 500 to 1000 ms.
            if (bClear)
            {
                bEntradaKey = false;
                bClear = false;
            }
            else
            {
                bClear = true;
            }
            if (bMostrar)
            {
                // Any exception raised while showing the active panel's window is discarded.
                try
                {
                    bMostrar = false;
                    MostrarForm(Varglo.panelHijoActivo.formulario);
                }
                catch { }
            }
            else if (bMostrarPpal)
            {
                bMostrarPpal = false;
                MostrarPaneles();
                MostrarForm(this);
            }

        }

        private void CheckKey_Elapsed(object sender, ElapsedEventArgs e)
        {
            String teclas;
            foreach (int key in Enum.GetValues(typeof(Keys)))
            {
                // -32767 is 0x8001 as a short: the key is down and was pressed since the last
                // poll, so a held key is caught only once.
                if (GetAsyncKeyState(key) == -32767)
                {
                    teclas = Enum.GetName(typeof(Keys), key);
                    if (teclas == "Escape")
                    {
                        bOcultar = true;
                    }
                    // The show keys are tested before the entry test below resets bEntradaKey, so
                    // a pair works only when the show key is the next key detected.
                    if (bEntradaKey)
                    {
                        if (teclas == Varglo.sKeyMostrar1 || teclas == Varglo.sKeyMostrar2)
                        {
                            bEntradaKey = false;
                            bMostrar = true;
                        }
                        if (teclas == Varglo.sKeyMostrarPpal1 || teclas == Varglo.sKeyMostrarPpal2)
                        {
                            bEntradaKey = false;
                            bMostrarPpal = true;
                        }
                    }
                    if (teclas == Varglo.sKeyEntrada1 || teclas == Varglo.sKeyEntrada2 || teclas == Varglo.sKeyEntrada3 || teclas == Varglo.sKeyEntrada4)
                    {
                        bEntradaKey = true;
                    }
                    else
                    {
                        bEntradaKey = false;
                    }
                }
            }
        }

        private void FmPpal_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
                
        private void btOcultar_Click(object sender, EventArgs e)
        {
            this.Hide();
        }



        #endregion

        #region Metodos
        public void MostrarBarra()
        {
            ElimControlesPanel();
            // The form collapses to a 23 px bar at the top of the screen, and panel1 at -5 keeps
            // its buttons inside that strip. btMenu_Click tests the Menú caption to switch back.
            this.Top = 0;
            this.Height = 23;
            panel1.Top = -5;
            btMenu.Text = "Menú";
            SiempreArriba.SiempreEncima(this.Handle.ToInt32());
        }
        private void ElimControlesPanel()
        {
            // A copy is walked, so removing a panel does not skip the next one.
            foreach (Control c in new System.Collections.ArrayList(pnFondo.Controls))
            {
                // Matching by type name also removes and disposes the designer's panelHijo1, not
                // only the panels made by CrearPanel.
                if (c.GetType().Name == "panelHijo")
                {
                    pnFondo.Controls.Remove(c);
                    c.Dispose();
                    pnFondo.Refresh();
                }
            }
        }
        public void MostrarPaneles()
        {
            SiempreArriba.NoSiempreEncima(this.Handle.ToInt32());
            btMenu.Text = "Anclar";
            ElimControlesPanel();
            ElimControlesPanel();
            this.Height = 91;
            // The saved top is restored before CrearPanel shifts the form upward once per panel.
            this.Top = iTopForm;
            panel1.Top = 56;
            CrearMostrar();
            this.Refresh();
        }
        private void CrearMostrar()
        {
            // With the designer sizes, panels are stacked 54 px apart, at tops 10, 64, 118 and so
            // on.
            int iPos = 10;
            bool bSinVentana = true;
            foreach (Form f in Varglo.frmFormularios)
            {
                if (f != null)
                {
                    CrearPanel(f, iPos);
                    iPos += panelHijo1.Height + 10;
                    bSinVentana = false;
                }
            }
            // The "no windows" label shows only when every slot is null.
            laInfo.Visible = bSinVentana;
        }

        private void CrearPanel(Form pForm, int pPanelTop)
        {
            panelHijo pPanel = new panelHijo();
            pPanel.formulario = pForm;
            pPanel.Top = pPanelTop;
            pPanel.Left = panelHijo1.Left;
            pPanel.Width = panelHijo1.Width;
            pPanel.laPpal.Text = pForm.Text;
            pnFondo.Controls.Add(pPanel);
            // A first panel at top 10 and 44 high gives 91, the design height; a second panel at
            // 64 gives 145.
            this.Height = pPanelTop + pPanel.Height + 37; // altura del panelFondo + Distancia del panel + Barra controles
            // Each panel raises the form by half its height, 22 px here, to keep the growing list
            // roughly centred.
            this.Top -= Convert.ToInt32(Math.Round((decimal)pPanel.Height / 2, 0));
            // After the loop, the last listed window is the one the show hotkey opens.
            Varglo.panelHijoActivo = pPanel;
        }
        #endregion

        private void btSalir_Click(object sender, EventArgs e)
        {
            // The tray icon is hidden first because Environment.Exit ends the process without
            // closing the form.
            this.SWeb.Visible = false;
            Environment.Exit(0);
        }

        private void btNuevo_Click(object sender, EventArgs e)
        {
            NuevaVentana(false);
        }

        private void FmPpal_Activated(object sender, EventArgs e)
        {

        }

        private void chkSystray_CheckedChanged(object sender, EventArgs e)
        {
            this.SWeb.Visible = chkSystray.Checked;
        }

        private void btOcultarVEntanas_Click(object sender, EventArgs e)
        {
            // Each stored window is hidden through the slot in its Tag and stays in the array, so
            // it is listed again later. tAbreForm_Tick also calls this on Escape, with null event
            // arguments.
            foreach (Form f in Varglo.frmFormularios)
            {
                if (f != null)
                {
                    Varglo.frmFormularios[(int)f.Tag].Hide();
                }
            }
            this.Hide();
            GC.Collect();
        }

        private void btMenu_Click(object sender, EventArgs e)
        {
            // The button caption holds the mode: Menú means the bar is showing, so a click opens
            // the list.
            if (btMenu.Text == "Menú")
            {
                MostrarPaneles();
            }
            else
            {
                MostrarBarra();
            }
        }
    }
}
