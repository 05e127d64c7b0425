/*
 * Drives one browser window (FrmWeb), fresh from Reiniciar, through its controls with the
 * AxWebBrowser of the stubs as the page. It covers address rewriting, tabs, history, the shortcut
 * buttons, collapsing, the tab-title option, page events, pop-ups, and hiding or closing. Ir types
 * an address and waits for Listo in the status. A middle click sent through ClicCentro opens
 * things in a new tab.
 */
using System.Windows.Forms;
using Xunit;
using static SWeb.Tests.Ui;

namespace SWeb.Tests
{
    public class FrmWebTests
    {
        [Fact]
        public void DireccionConEnterNavegaYNombraPestañaYVentana()
        {
            var f = Reiniciar();
            Ir(f, "ejemplo.org");
            Run(() =>
            {
                Assert.Equal("http://ejemplo.org/", Url(f).Text);
                Assert.Equal("http://ejemplo.org/", Tabs(f).SelectedTab.Text);
                Assert.Equal("SWeb - http://ejemplo.org/", f.Text);
            });
        }

        [Fact]
        public void ReglasDeLaDireccion()
        {
            var f = Reiniciar();
            Ir(f, "http://ejemplo.org/a?b=c");
            Run(() => Assert.Equal("http://ejemplo.org/a?b=c", Navegador(Tabs(f).SelectedTab).LocationURL));
            Ir(f, "https://ejemplo.org/a");
            Run(() => Assert.Equal("https://ejemplo.org/a", Navegador(Tabs(f).SelectedTab).LocationURL));
            Ir(f, "  ");
            Run(() =>
            {
                // Blank input clears the box and loads about:blank.
                Assert.Equal("", Url(f).Text);
                Assert.Equal("about:blank", Navegador(Tabs(f).SelectedTab).LocationURL);
            });
            // Each spelling, even g or G alone, leads to Gmail in a fresh window. That window is
            // also sized 864 by 500 and has the refresh-title option unchecked.
            foreach (var gmail in new[] { "g", "G", "http://www.gmail.com", "gmail.com", "WWW.Gmail.com" })
            {
                f = Reiniciar();
                Ir(f, gmail);
                Run(() =>
                {
                    Assert.Equal("http://www.gmail.com/", Navegador(Tabs(f).SelectedTab).LocationURL);
                    Assert.Equal(864, f.Width);
                    Assert.Equal(500, f.Height);
                    Assert.False(((ToolStripMenuItem)Btn(f, "btOpcion").ContextMenuStrip.Items["refrescarTítuloPestañaToolStripMenuItem"]).Checked);
                });
            }
            Run(() => Url(f).Text = "ejemplo.org");
            Run(() => Btn(f, "btIr").PerformClick());
            Esperar(() => Navegador(Tabs(f).SelectedTab).LocationURL == "http://ejemplo.org/" && Estado(f) == "Listo");
        }

        [Fact]
        public void PestañasNuevaYCerrar()
        {
            var f = Reiniciar();
            Run(() => Btn(f, "btIrTab").PerformClick());
            Run(() => Btn(f, "btIrTab").PerformClick());
            Run(() =>
            {
                Assert.Equal(3, Tabs(f).TabCount);
                Assert.Equal(2, Tabs(f).SelectedIndex);
                // Closing the selected middle tab of three leaves two, with the first one
                // selected.
                Tabs(f).SelectedIndex = 1;
                Btn(f, "btCerrar").PerformClick();
                Assert.Equal(2, Tabs(f).TabCount);
                Assert.Equal(0, Tabs(f).SelectedIndex);
                Tabs(f).ContextMenuStrip.Items["cerrarPestañaToolStripMenuItem"].PerformClick();
                // The context menu closes one of the two tabs. Closing the last one with btCerrar
                // still leaves one tab.
                Btn(f, "btCerrar").PerformClick();
                Assert.Equal(1, Tabs(f).TabCount);
            });
        }

        [Fact]
        public void CerrarLaUltimaPestañaCompactaLaVaciaYExpande()
        {
            var f = Reiniciar();
            Ir(f, "ejemplo.org");
            Run(() => Btn(f, "btMaxMin").PerformClick());
            Run(() => Btn(f, "btCerrar").PerformClick());
            Esperar(() => Estado(f) == "Listo");
            Run(() =>
            {
                Assert.Equal(1, Tabs(f).TabCount);
                Assert.Equal("about:blank", Navegador(Tabs(f).SelectedTab).LocationURL);
                // Closing the only tab of a collapsed window leaves one blank tab named SWeb and
                // shows the address box again.
                Assert.Equal("SWeb", Tabs(f).SelectedTab.Text);
                Assert.True(Url(f).Visible);
            });
        }

        [Fact]
        public void BotonCentralReabrePestañasCerradasEnOrdenYAbreDireccionEnNueva()
        {
            var f = Reiniciar();
            Ir(f, "a.es");
            Run(() => Btn(f, "btIrTab").PerformClick());
            Ir(f, "b.es");
            Run(() => Btn(f, "btIrTab").PerformClick());
            Ir(f, "c.es");
            // The two closes take c and then b, leaving a. Middle clicks on btCerrar reopen b,
            // then c, last closed first, appended after a.
            Run(() => { Btn(f, "btCerrar").PerformClick(); Btn(f, "btCerrar").PerformClick(); });
            foreach (var url in new[] { "http://b.es/", "http://c.es/" })
            {
                ClicCentro(Btn(f, "btCerrar"));
                Esperar(() => Estado(f) == "Listo");
                Run(() => Assert.Equal(url, Navegador(Tabs(f).SelectedTab).LocationURL));
            }
            Run(() => Url(f).Text = "d.es");
            // A middle click on btIr opens the typed address in a new tab at the end, making four.
            ClicCentro(Btn(f, "btIr"));
            Esperar(() => Estado(f) == "Listo");
            Run(() =>
            {
                Assert.Equal(4, Tabs(f).TabCount);
                Assert.Equal("http://d.es/", Navegador(Tabs(f).SelectedTab).LocationURL);
                Assert.Equal("http://c.es/", Navegador(Tabs(f).TabPages[2]).LocationURL);
            });
        }

        [Fact]
        public void AtrasSiguienteRefrescarYParar()
        {
            var f = Reiniciar();
            Ir(f, "a.es");
            Ir(f, "b.es");
            var web = Run(() => Navegador(Tabs(f).SelectedTab));
            Run(() => Btn(f, "btAtras").PerformClick());
            Esperar(() => Tabs(f).SelectedTab.Text == "http://a.es/");
            // A second back at the start of the history leaves a in place, and forward returns to
            // b.
            Run(() => Btn(f, "btAtras").PerformClick());
            Run(() => Btn(f, "btSig").PerformClick());
            Esperar(() => Tabs(f).SelectedTab.Text == "http://b.es/");
            // Stop, in the same UI turn as Go, drops the stub's events for c.es. After the 300 ms
            // pause the status still reads Cargando... and the tab still b. The refresh then
            // completes c.es, which the browser already holds.
            Run(() => { Url(f).Text = "c.es"; Btn(f, "btIr").PerformClick(); Btn(f, "btStop").PerformClick(); });
            System.Threading.Thread.Sleep(300);
            Run(() =>
            {
                Assert.Equal("Cargando...", Estado(f));
                Assert.Equal("http://b.es/", Tabs(f).SelectedTab.Text);
                Btn(f, "btref").PerformClick();
            });
            Esperar(() => Tabs(f).SelectedTab.Text == "http://c.es/" && Estado(f) == "Listo");
            Run(() => Assert.Equal("http://c.es/", web.LocationURL));
        }

        [Fact]
        public void BotonesGoogleGmailYTalk()
        {
            var f = Reiniciar();
            Run(() => Btn(f, "btGoogle").PerformClick());
            // A plain click loads in the current tab and a middle click opens a new one. Here the
            // middle click on btGoogle opens the third tab, and btMail then loads Gmail into it.
            Esperar(() => Tabs(f).SelectedTab.Text == "http://google.es/");
            ClicCentro(Btn(f, "btMail"));
            Esperar(() => Tabs(f).TabCount == 2 && Tabs(f).SelectedTab.Text == "http://www.gmail.com/");
            ClicCentro(Btn(f, "btGoogle"));
            Run(() => Btn(f, "btMail").PerformClick());
            Esperar(() => Tabs(f).TabCount == 3 && Tabs(f).SelectedTab.Text == "http://www.gmail.com/");
            Run(() => Btn(f, "btTalk").PerformClick());
            Esperar(() => Tabs(f).SelectedTab.Text.StartsWith("http://talkgadget.google.com/"));
            Run(() => Assert.False(Url(f).Visible));
            ClicCentro(Btn(f, "btTalk"));
            Esperar(() => Tabs(f).TabCount == 4 && Tabs(f).SelectedTab.Text.StartsWith("http://talkgadget.google.com/"));
        }

        [Fact]
        public void ContraerYExpandirConBotonYF2()
        {
            var f = Reiniciar();
            Run(() => { f.Width = 700; f.Height = 450; Btn(f, "btMaxMin").PerformClick(); });
            Run(() =>
            {
                Assert.False(Url(f).Visible);
                Assert.False(Btn(f, "btGoogle").Visible);
                // Collapsing hides the address box and buttons and sets 245 by 375. F2 restores
                // the earlier 700 by 450, and F2 in the address box collapses the window again.
                Assert.Equal(245, f.Width);
                Assert.Equal(375, f.Height);
            });
            Lanzar(Btn(f, "btMaxMin"), "OnKeyDown", new KeyEventArgs(Keys.F2));
            Run(() =>
            {
                Assert.True(Url(f).Visible);
                Assert.Equal(700, f.Width);
                Assert.Equal(450, f.Height);
            });
            Lanzar(Url(f), "OnKeyDown", new KeyEventArgs(Keys.F2));
            Run(() => Assert.False(Url(f).Visible));
        }

        [Fact]
        public void OpcionRefrescarTituloDePestañasDeFondo()
        {
            var f = Reiniciar();
            Run(() => Btn(f, "btIrTab").PerformClick());
            var fondo = Run(() => Navegador(Tabs(f).TabPages[0]));
            var menu = Run(() => Btn(f, "btOpcion").ContextMenuStrip);
            Run(() => { Btn(f, "btOpcion").PerformClick(); Assert.True(menu.Visible); });
            Run(() => { menu.Items["refrescarTítuloPestañaToolStripMenuItem"].PerformClick(); menu.Hide(); });
            bool visto = false;
            // This handler is added after any the form attached earlier, so it runs after them,
            // and visto means the form has already seen this title.
            Run(() => { fondo.TitleChange += (o, e) => visto = true; fondo.Navigate("http://fondo.es/"); });
            Esperar(() => visto);
            // With the option toggled once, the background tab keeps SWeb. Toggled back, a refresh
            // of the same page renames the tab.
            Run(() => Assert.Equal("SWeb", Tabs(f).TabPages[0].Text));
            Run(() => menu.Items["refrescarTítuloPestañaToolStripMenuItem"].PerformClick());
            Run(() => fondo.Refresh2());
            Esperar(() => Tabs(f).TabPages[0].Text == "http://fondo.es/");
        }

        [Fact]
        public void EventosDePaginaNombranPestañaYEstado()
        {
            var f = Reiniciar();
            Run(() =>
            {
                Url(f).Text = "abcdefghijklmnopqrstuv";
                // Cargando... shows as soon as Enter is handled, before the stub's posted events
                // arrive.
                Lanzar(Url(f), "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("Cargando...", Estado(f));
            });
            Esperar(() => Estado(f) == "Listo");
            Run(() => Assert.Equal("http://abcdefghijklmnopqrstuv/", Tabs(f).SelectedTab.Text));
            Run(() => Btn(f, "btIrTab").PerformClick());
            Ir(f, "abcdefghijklmnopqrstuvw");
            Run(() =>
            {
                // Tab text is cut to 30 characters plus "...". The 22-letter host gives a
                // 30-character URL, shown whole; the 23-letter host gives 31 characters, cut after
                // the w.
                Assert.Equal("http://abcdefghijklmnopqrstuvw...", Tabs(f).SelectedTab.Text);
                Assert.Equal("SWeb - http://abcdefghijklmnopqrstuvw/", f.Text);
                Tabs(f).SelectedIndex = 0;
                Assert.Equal("http://abcdefghijklmnopqrstuv/", Url(f).Text);
                // Selecting the other tab puts its URL in the box and, as asserted, that URL alone
                // as the window title, without SWeb -.
                Assert.Equal("http://abcdefghijklmnopqrstuv/", f.Text);
            });
            Ir(f, "");
            Run(() => Assert.Equal("SWeb", Tabs(f).SelectedTab.Text));
        }

        [Fact]
        public void VentanasEmergentesEnPestañaYCierreDeHijaCancelado()
        {
            var f = Reiniciar();
            var web = Run(() => Navegador(Tabs(f).SelectedTab));
            var nueva = new AxSHDocVw.DWebBrowserEvents2_NewWindow2Event(null, false);
            Run(() => web.RaiseOnNewWindow2(nueva));
            Run(() =>
            {
                Assert.Equal(2, Tabs(f).TabCount);
                // A new-window request becomes a new selected tab, and ppDisp is set to that tab's
                // browser.
                Assert.Same(Navegador(Tabs(f).SelectedTab), nueva.ppDisp);
            });
            var cierre = new AxSHDocVw.DWebBrowserEvents2_WindowClosingEvent(true, false);
            Run(() => web.RaiseOnWindowClosing(cierre));
            // Closing a child window is refused by setting cancel.
            Assert.True(cierre.cancel);
        }

        [Fact]
        public void OjoOcultaLaVentanaYCambiaAlPasar()
        {
            var f = Reiniciar();
            var antes = Run(() => Btn(f, "btSalir").Image);
            Lanzar(Btn(f, "btSalir"), "OnMouseEnter", System.EventArgs.Empty);
            Run(() =>
            {
                Assert.NotSame(antes, Btn(f, "btSalir").Image);
                // Hovering swaps the button image and shows Ocultar (Esc) in the status. Clicking
                // hides the window.
                Assert.Equal("Ocultar (Esc)", Estado(f));
                Btn(f, "btSalir").PerformClick();
                Assert.False(f.Visible);
            });
        }

        [Fact]
        public void CerrarConLaCruzLiberaSuHueco()
        {
            var f = Reiniciar();
            var caja = Run(() => { f.Activate(); return f.Bounds; });
            // Clicks 14 pixels in from the right edge and 11 down from the top of the window's
            // bounds, where its close box is expected.
            Xdotool($"mousemove {caja.Right - 14} {caja.Top + 11} click 1");
            Esperar(() => SWeb.Varglo.frmFormularios[0] == null);
            // With the only window gone, iFormTotal drops to -1.
            Assert.Equal(-1, SWeb.Varglo.iFormTotal);
            Assert.True(f.IsDisposed);
        }
    }
}
