/*
 * Runs a tabbed browser window. Each tab holds one AxWebBrowser: the TabPage's Tag points to the
 * browser, and the browser's Tag points back to its TabPage. WebActivo and tabActivo track the
 * selected pair, and tabControl1_SelectedIndexChanged resets them. Every toolbar action (IR, back,
 * forward, refresh, stop) goes to WebActivo. NuevoWeb creates each tab, including the one
 * Form1_Shown creates to replace the designer's tab. Addresses of closed tabs go into a fixed ring
 * that a middle-click on the close button reads back. The window can collapse to a compact size
 * and expand again, and the hide button's eye image changes on hover and alternates while a page
 * loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWeb
{
    public partial class FrmWeb : Form
    {
        /// <summary>
        /// Ring of addresses of closed tabs. CerrarTab writes at iUltimoIndice and wraps to 0 after
        /// slot 99; btCerrar_MouseDown steps back one slot to reopen the most recent one.
        /// </summary>
        string[] TabCerradas = new String[100];
        int iUltimoIndice = 0;
        
        /// <summary>
        /// The browser and tab that navigation acts on. NuevoWeb and
        /// tabControl1_SelectedIndexChanged keep them in step with the selected tab.
        /// </summary>
        private AxSHDocVw.AxWebBrowser WebActivo;
        private TabPage tabActivo;

        // Tamaño del form en modo expandido
        int iAncho = 750;
        int iAlto = 500;

        /// <summary>
        /// Mirrors the check state of refrescarTítuloPestañaToolStripMenuItem. When false, only the
        /// active browser may rename its tab.
        /// </summary>
        bool bRefTitulo = true;

        // Imagen que muestra actualmente el botón de ocultar
        int iEye = 0;

        public FrmWeb()
        {
            InitializeComponent();
        }

        private void btSalir_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it. btSalir is also the form's CancelButton, so
            // Esc does the same.
            this.Hide();
        }

        /// <summary>
        /// Turns txtURL into a Uri and loads it in WebActivo. Bad input makes the Uri constructor
        /// throw, and the catch reports it in the status bar and returns focus to the box.
        /// </summary>
        private void IR()
        {
            try
            {
                CambiarEye();

                Uri laUrl;
                // "G" or any listed Gmail form widens the window to 864x500 and turns off
                // tab-title refresh, also unchecking the menu item so both stay in agreement.
                if (txtURL.Text.ToUpper() == "G" || txtURL.Text.ToLower() == "http://www.gmail.com" || txtURL.Text.ToLower() == "gmail.com" || txtURL.Text.ToLower() == "www.gmail.com")
                {
                    this.Width = 864;
                    this.Height = 500;
                    bRefTitulo = false;
                    this.refrescarTítuloPestañaToolStripMenuItem.Checked = false;
                    laUrl = new Uri("http://www.gmail.com");
                }
                else if(txtURL.Text.StartsWith("http://") || txtURL.Text.StartsWith("https://"))
                {  
                    laUrl = new Uri(txtURL.Text);
                }
                else if (txtURL.Text.Trim() == string.Empty)
                {
                    // Whitespace-only text loads a blank page, and the next line leaves the box
                    // empty rather than showing "about:blank".
                    laUrl = new Uri("about:blank");
                }
                else
                {
                    laUrl = new Uri("http://" + txtURL.Text);
                }
                txtURL.Text = laUrl.ToString() == "about:blank" ? "" : laUrl.ToString(); 

                WebActivo.Navigate(laUrl.ToString());
                laEstado.Text = "Cargando...";
                // Starts the eye animation; webVisor_NavigateComplete2_1 stops it when any browser
                // finishes navigating.
                timerEye.Enabled = true;
                
            }
            catch
            {
                laEstado.Text = "Página no encontrada";
                txtURL.Focus();
            }
        }

        /// <summary>
        /// Adds a tab with a fresh browser and makes it active. The handlers wired here match the
        /// designer's webVisor, so every tab reports titles, status and new windows in the same
        /// way.
        /// </summary>
        private void NuevoWeb()
        {
            AxSHDocVw.AxWebBrowser WV = new AxSHDocVw.AxWebBrowser();
            WebActivo = WV;
            WV.NewWindow2 += new AxSHDocVw.DWebBrowserEvents2_NewWindow2EventHandler(webVisor_NewWindow2);
            WV.TitleChange += new AxSHDocVw.DWebBrowserEvents2_TitleChangeEventHandler(webVisor_TitleChange);
            WV.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(webVisor_NavigateComplete2_1);
            WV.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(webVisor_StatusTextChange);
            WV.LocationChanged += new EventHandler(webVisor_LocationChanged);
            WV.WindowClosing += new AxSHDocVw.DWebBrowserEvents2_WindowClosingEventHandler(webVisor_WindowClosing);
            
            TabPage laTabL = new TabPage();
            laTabL.Controls.Add(WV);
                laTabL.Controls[0].Dock = DockStyle.Fill;
            laTabL.Tag = WebActivo;
                tabActivo = laTabL;
            tabControl1.TabPages.Add(laTabL);
                // Selecting the new tab raises SelectedIndexChanged, whose handler sets WV.Tag to
                // this TabPage. webVisor_TitleChange depends on that back link.
                tabControl1.SelectedTab = laTabL;
                tabControl1.SelectedTab.Text = "SWeb";
            

        }

        private void btIr_Click(object sender, EventArgs e)
        {
            IR();
        }

        private void btAtras_Click(object sender, EventArgs e)
        {
            // GoBack throws when there is no earlier page; the exception is swallowed so the
            // button does nothing in that case.
            try
            {
                WebActivo.GoBack();
            }
            catch { }                
        }

        private void btSig_Click(object sender, EventArgs e)
        {
            try
            {
                WebActivo.GoForward();
            }
            catch { }
        }

      
        private void MostrarForm(Form f)
        {
            f.Show();
            f.Activate();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MostrarForm(this);
        }

        /// <summary>
        /// The designer's tab has no Tag, so a real tab is built first and then the designer's tab
        /// at index 0 is removed. The new tab moves to index 0 and stays selected.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            WebActivo = this.webVisor;
            tabActivo = this.tabControl1.SelectedTab;
            NuevoWeb();
            tabControl1.TabPages.RemoveAt(0);
            txtURL.Focus();
        }

        private void btIrTab_Click(object sender, EventArgs e)
        {
            NuevoWeb();
            txtURL.Text = "";
            txtURL.Focus();
        }

        /// <summary>
        /// Opens a popup in a new tab. Handing the new control's Application back through ppDisp
        /// makes the browser load the popup there instead of in a separate window.
        /// </summary>
        private void webVisor_NewWindow2(object sender, AxSHDocVw.DWebBrowserEvents2_NewWindow2Event e)
        {
            NuevoWeb();
            WebActivo.RegisterAsBrowser = true;
            e.ppDisp = WebActivo.Application;
        }

        /// <summary>
        /// Closes the selected tab, but never the last one. Before the browser is disposed, its
        /// address is saved for reopening and it is sent to a blank page.
        /// </summary>
        private void CerrarTab()
        {
            int iPosicionPestaña = tabControl1.SelectedIndex;
            if (tabControl1.TabPages.Count > 1) //No se borra la tabPage si es la única
            {
                TabCerradas[iUltimoIndice] = ((AxSHDocVw.AxWebBrowser)(tabControl1.SelectedTab.Tag)).LocationURL;
                iUltimoIndice++;
                if (iUltimoIndice >= TabCerradas.Length)
                {
                    iUltimoIndice = 0;
                }
                ((AxSHDocVw.AxWebBrowser)(tabControl1.SelectedTab.Tag)).Navigate("about:blank");
                ((AxSHDocVw.AxWebBrowser)(tabControl1.SelectedTab.Tag)).Dispose();
                tabControl1.SelectedTab.Tag = null;

                tabControl1.TabPages.RemoveAt(tabControl1.SelectedIndex);

                // Selects the tab to the left: closing index 2 of 4 leaves index 1 selected. After
                // closing index 0, the TabControl picks the selection itself.
                if (iPosicionPestaña != 0)
                {
                    tabControl1.SelectTab(iPosicionPestaña - 1);
                }          
            }
            else if (tabControl1.TabPages.Count == 1 && txtURL.Visible == false)
            {
                // With one tab left and the window collapsed, closing instead blanks the page and
                // expands the window.
                this.txtURL.Text = "";
                IR();
                ContraerExpand(true);
            }
        }

        private void btCerrar_Click(object sender, EventArgs e)
        {
            CerrarTab();
        }

        void webVisor_TitleChange(object sender, AxSHDocVw.DWebBrowserEvents2_TitleChangeEvent e)
        {
            // With bRefTitulo off, titles from background tabs are ignored, so their tab text
            // stays as it was.
            if (bRefTitulo || WebActivo == sender)
            {                
                // Titles are cut to 30 characters; "..." marks a cut title, longer than 30.
                String sTitPest = e.text.Substring(0, System.Math.Min(30, e.text.Length)) + (e.text.Length > 30 ? "..." : "");
                
                // A blank page shows "SWeb" on its tab and leaves the form caption unchanged;
                // other pages put their full, uncut title in the caption.
                if (sTitPest == "about:blank")
                {
                    sTitPest = "SWeb";
                }
                else
                {
                    this.Text = "SWeb - " + e.text;
                }
                ((TabPage)((AxSHDocVw.AxWebBrowser)sender).Tag).Text = sTitPest == string.Empty ? "SWeb" : sTitPest;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedTab is null when no tab is selected, so the browser is read only when there
            // is one.
            tabActivo = tabControl1.SelectedTab;
            if (tabActivo != null)
            {
                WebActivo = (AxSHDocVw.AxWebBrowser)tabActivo.Tag;
                
                //Añadido el tag por si se da el caso que la forma de seguir la pestaña falle. Usar la misma forma que en NuevoWeb()
                WebActivo.Tag = tabActivo; 
                // A browser that has not loaded anything yet leaves the address box and caption as
                // they were.
                if (WebActivo.LocationURL.Trim() != string.Empty)
                {
                    txtURL.Text = WebActivo.LocationURL;
                    this.Text = WebActivo.LocationName; 
                }
            }
        }
        
        private void webVisor_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {
        }

        private void webVisor_ProgressChange(object sender, AxSHDocVw.DWebBrowserEvents2_ProgressChangeEvent e)
        {
        }

        private void tabControl1_MouseClick(object sender, MouseEventArgs e)
        {
        }
       
        private void webVisor_NavigateComplete2_1(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
        {   
            // Resets the status and stops the eye timer whichever tab finished, even a background
            // one.
            laEstado.Text = "Listo";
            timerEye.Enabled  = false;
            // LocationChanged only follows the control's position, so the active tab's address is
            // copied here, after each navigation, links included.
            if (sender == WebActivo)
            {
                webVisor_LocationChanged(sender, EventArgs.Empty);
            }
        }

        private void webVisor_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
        {
            // Shows the browser's own status text, such as link targets while hovering.
            laEstado.Text = e.text;
        }

        private void btGoogle_Click(object sender, EventArgs e)
        {
            this.txtURL.Text = "google.es";
            IR();
        }

        private void btMail_Click(object sender, EventArgs e)
        {
            this.txtURL.Text = "http://www.gmail.com";
            IR();
        }

        /// <summary>
        /// A middle-click opens the page in a new tab. txtURL is set before NuevoWeb so IR reads
        /// the address and sends it to the new WebActivo.
        /// </summary>
        private void btGoogle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                this.txtURL.Text = "google.es";
                NuevoWeb();
                IR();
            }
        }

        private void btMail_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                this.txtURL.Text = "http://www.gmail.com";
                NuevoWeb();
                IR();
            }
        }

        private void btref_Click(object sender, EventArgs e)
        {
            try
            {
                WebActivo.Refresh2();
            }
            catch { }
        }

        private void btStop_Click(object sender, EventArgs e)
        {
            try
            {
                WebActivo.Stop();
            }
            catch { }
        }

        private void Form1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Copies the sender's address into txtURL, showing an empty box for a blank page.
        /// </summary>
        private void webVisor_LocationChanged(object sender, EventArgs e)
        {
            String vs = ((AxSHDocVw.AxWebBrowser)sender).LocationURL;

            if (vs == "about:blank")
            {
                vs = string.Empty;
            }
            txtURL.Text = vs;
        }

        /// <summary>
        /// Shows the hovered button's Tag as help text. Buttons without a Tag make ToString throw,
        /// and the catch leaves the status unchanged.
        /// </summary>
        private void InfoBoton(object sender, EventArgs e)
        {
            try
            {
                laEstado.Text = ((Button)sender).Tag.ToString();
            }
            catch
            {
            }
        }

        private void InfoListo(object sender, EventArgs e)
        {
            laEstado.Text = "Listo";
        }

        /// <summary>
        /// Reopens the most recent closed tab. Example: after closing A then B, iUltimoIndice is 2,
        /// and a middle-click moves it to 1 and opens B. At 0 nothing happens.
        /// </summary>
        private void btCerrar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle && iUltimoIndice > 0)
            {
                iUltimoIndice--;
                txtURL.Text = TabCerradas[iUltimoIndice];
                NuevoWeb();
                IR(); 
            }
             
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Task Manager close is cancelled and closes the current tab instead. Any other
            // close goes on to release the form.
            if (e.CloseReason == CloseReason.TaskManagerClosing)
            {
                e.Cancel = true;
                CerrarTab();
            }
            else  
            {
                // The form's Tag holds its slot in Varglo.frmFormularios. That slot is disposed
                // and cleared, and Varglo.iFormTotal is reduced by one.
                foreach (Form frmHandle in Varglo.frmFormularios)
                {
                    if (frmHandle == this)
                    {
                        Varglo.frmFormularios[(int)frmHandle.Tag].Dispose();
                        Varglo.frmFormularios[(int)frmHandle.Tag] = null;
                        Varglo.iFormTotal = Varglo.iFormTotal - 1;
                    }
                }
                this.WebActivo.Dispose();
                this.webVisor.Dispose();
            }
        }

        private void txtURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r' in KeyPress, so pressing it in the box navigates.
            if (e.KeyChar == '\r') IR();
        }

        private void btOpcion_Click(object sender, EventArgs e)
        {
            // The menu is shown first and then placed using the form's screen position plus the
            // button's offset.
            menuOpcion.Show();
            menuOpcion.Top = this.Top + btOpcion.Top + 45;
            menuOpcion.Left = this.Left + btOpcion.Left + 6;
        }

        private void abrirConDobleClicToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        private void refrescarTítuloPestañaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bRefTitulo = refrescarTítuloPestañaToolStripMenuItem.Checked;
        }

        private void webVisor_WindowClosing(object sender, AxSHDocVw.DWebBrowserEvents2_WindowClosingEvent e)
        {
            // Page scripts that try to close a child window are refused, so the tab and its
            // browser stay.
            if (e.isChildWindow == true)
            {
                e.cancel = true;
            }
        }

        private void cerrarPestañaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CerrarTab();
        }

        private void btIr_MouseDown(object sender, MouseEventArgs e)
        {
            // Opens the current txtURL text in a new tab instead of the active one.
            if (e.Button == MouseButtons.Middle)
            {
                NuevoWeb();
                IR();         
            }
        }

        private void btTalk_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
            {
                txtURL.Text = "http://talkgadget.google.com/talkgadget/popout?hl=es";
                NuevoWeb();
                IR();
                // The chat page opens with the window collapsed to its compact size.
                ContraerExpand(false);
            }
        }

        private void btTalk_Click(object sender, EventArgs e)
        {
            txtURL.Text = "http://talkgadget.google.com/talkgadget/popout?hl=es";
            IR();
            ContraerExpand(false);
        }

        private void btMaxMin_Click(object sender, EventArgs e)
        {            
            ContraerExpand(!this.txtURL.Visible);
        }

        /// <summary>
        /// Shows or hides the address group and resizes the window. Collapsing first records the
        /// current size in iAncho/iAlto, so expanding restores it; before any collapse, expanding
        /// uses 750x500.
        /// </summary>
        private void ContraerExpand(Boolean pbExpandir)
        {
            this.btStop.Visible = pbExpandir;
            this.sep2.Visible = pbExpandir;
            this.txtURL.Visible = pbExpandir;
            this.btIr.Visible = pbExpandir;
            this.sep3.Visible = pbExpandir;
            this.btGoogle.Visible = pbExpandir;
            this.btMail.Visible= pbExpandir;
            this.btTalk.Visible = pbExpandir;

            //Tamaño para expandir y contraer
            if(pbExpandir==true)
            {
                this.Width = iAncho;
                this.Height = iAlto;
                btMaxMin.Image = global::SWeb.Properties.Resources.min;
               
            }
            else
            {
                // Returns to Normal state before reading the size, so the size recorded is that of
                // a normal window. Example: at 900x600, collapsing gives 245x375 and expanding
                // gives 900x600 again.
                WindowState = FormWindowState.Normal;
                iAncho = this.Width;
                iAlto = this.Height;
                this.Width = 245;
                this.Height = 375;
                btMaxMin.Image  = global::SWeb.Properties.Resources.max;
            }
        }

        /// <summary>
        /// Attached to KeyDown on most controls, so F2 toggles the compact mode wherever focus is.
        /// </summary>
        private void Contraer(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "F2")
            {
                ContraerExpand(!this.txtURL.Visible);
            }
        }

        /// <summary>
        /// Each call seeds Random from the current millisecond. Two calls in the same millisecond
        /// therefore return the same value. Next(0, 6) yields 0 to 5, one of the six eye images.
        /// </summary>
        private int Aleatorio()
        {
            Random rnd = new Random(DateTime.Now.Millisecond);
            return rnd.Next(0, 6);
        }
        
        /// <summary>
        /// Picks an eye image different from the current one. Calls to Aleatorio within one
        /// millisecond repeat the same value, so the loop can run until DateTime.Now.Millisecond
        /// changes.
        /// </summary>
        private void CambiarEye()
        {
            int iNumero = Aleatorio();
            while (iNumero == iEye)
            {
                iNumero = Aleatorio();
            }

            iEye = iNumero;
            
            switch (iNumero)
            {
                case 0:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_normal;
                    break;
                case 1:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_triste;
                    break;
                case 2:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_feliz;
                    break;
                case 3:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_dormido;
                    break;
                case 4:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_Correr;
                    break;
                case 5:
                    btSalir.Image = global::SWeb.Properties.Resources.eye_cabreado;
                    break;
            }
        }
        
        private void btSalir_MouseEnter(object sender, EventArgs e)
        {
            this.InfoBoton(sender, e);
            this.CambiarEye();
        }

        /// <summary>
        /// Alternates between images 2 and 4 on each tick while a page loads; the designer leaves
        /// the interval at the Timer default.
        /// </summary>
        private void timerEye_Tick(object sender, EventArgs e)
        {
            if(iEye == 2) //feliz
            {
                iEye = 4;
                btSalir.Image = SWeb.Properties.Resources.eye_Correr;
            }
            else
            {
                iEye = 2;
                btSalir.Image = SWeb.Properties.Resources.eye_feliz;
            }
        }

      
    }
}
