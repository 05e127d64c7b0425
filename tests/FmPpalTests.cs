/*
 * Drives the bar window (FmPpal) on the shared UI thread. It covers opening windows into numbered
 * slots, the slot limit, bar and list mode, opening and closing windows from the list's panels,
 * hiding everything, keys, the tray icon, and quitting a second copy of the program. Clicks that
 * show a modal message are posted with BeginInvoke, because an Invoke would wait until the message
 * closes. The message is then found among the open forms by its caption and closed with Return
 * through xdotool.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static SWeb.Tests.Ui;

namespace SWeb.Tests
{
    public class FmPpalTests
    {
        /// <summary>
        /// Gives one panelHijo per listed window, leaving out the one named panelHijo1. The tests
        /// take index 0 as the window in slot 0 and index 1 as slot 1.
        /// </summary>
        static Control[] Paneles() { return Find<Panel>(Ppal, "pnFondo").Controls.OfType<panelHijo>().Where(p => p.Name != "panelHijo1").ToArray(); }

        static void Enlace(panelHijo p, string nombre)
        {
            var li = Find<LinkLabel>(p, nombre);
            Lanzar(li, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(li.Links[0]));
        }

        /// <summary>
        /// A shown message counts here as an open form whose Text is its caption.
        /// </summary>
        static bool Aviso(string titulo) { return Run(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == titulo)); }

        /// <summary>Closes the shown message with Return, as a user does.</summary>
        static void AceptarAviso(string titulo)
        {
            Xdotool("key Return");
            Esperar(() => !Aviso(titulo));
        }

        [Fact]
        public void AlMostrarseAbreLaPrimeraVentanaYQuedaEnBarra()
        {
            Arrancar();
            Assert.IsType<FrmWeb>(PrimeraWeb);
            // Tag carries the slot number. With this single window iFormTotal is 0, and the bar
            // sits at the top, 23 pixels high and topmost.
            Assert.Equal(0, (int)PrimeraWeb.Tag);
            Assert.Equal(0, TotalInicial);
            Assert.Equal(0, TopInicial);
            Assert.Equal(23, AltoInicial);
            Assert.True(EncimaInicial);
        }

        [Fact]
        public void NuevaAbreOtraVentanaEnUnHuecoLibre()
        {
            Reiniciar();
            // Reiniciar has already taken slot 0, so these two clicks fill slots 1 and 2, and
            // iFormTotal becomes 2.
            Run(() => { Btn(Ppal, "btNuevo").PerformClick(); Btn(Ppal, "btNuevo").PerformClick(); });
            var segunda = Varglo.frmFormularios[1];
            Assert.IsType<FrmWeb>(segunda);
            Assert.Equal(1, (int)segunda.Tag);
            Assert.Equal(2, Varglo.iFormTotal);
            // Closing slot 1 and clicking again puts a new form into that freed slot rather than
            // slot 3, so iFormTotal stays 2.
            Run(() => { Assert.True(segunda.Visible); segunda.Close(); Btn(Ppal, "btNuevo").PerformClick(); });
            Assert.NotSame(segunda, Varglo.frmFormularios[1]);
            Assert.Equal(1, (int)Varglo.frmFormularios[1].Tag);
            Assert.Equal(2, Varglo.iFormTotal);
        }

        [Fact]
        public void LimiteDeVentanasAvisaYNoAbreMas()
        {
            Reiniciar();
            int antes;
            do
            {
                antes = Varglo.iFormTotal;
                // Each round waits until either the new window lands in slot antes + 1 or the
                // limit message appears. The loop ends on the message.
                Run(() => Ppal.BeginInvoke(new Action(() => Btn(Ppal, "btNuevo").PerformClick())));
                Esperar(() => Aviso("Límite de ventanas") || Varglo.frmFormularios[antes + 1] != null);
            } while (!Aviso("Límite de ventanas"));
            AceptarAviso("Límite de ventanas");
            // The last slot filled lies between 5 and 98. At the limit iFormTotal keeps that value
            // and slot antes + 1 stays empty.
            Assert.InRange(antes, 5, 98);
            Assert.Equal(antes, Varglo.iFormTotal);
            Assert.Null(Varglo.frmFormularios[antes + 1]);
        }

        [Fact]
        public void MenuMuestraLaListaYAnclarVuelveALaBarra()
        {
            var web = Reiniciar();
            Run(() => { Btn(Ppal, "btNuevo").PerformClick(); Btn(Ppal, "btMenu").PerformClick(); });
            Run(() =>
            {
                // In list mode the button reads Anclar, each window gets a panel whose laPpal
                // shows its title, and laInfo is hidden.
                Assert.Equal("Anclar", Btn(Ppal, "btMenu").Text);
                Assert.Equal(2, Paneles().Length);
                Assert.Equal(web.Text, Find<Label>(Paneles()[0], "laPpal").Text);
                Assert.False(Find<Label>(Ppal, "laInfo").Visible);
                Btn(Ppal, "btMenu").PerformClick();
                Assert.Equal("Menú", Btn(Ppal, "btMenu").Text);
                Assert.Equal(23, Ppal.Height);
                Assert.Empty(Paneles());
                web.Close();
                Varglo.frmFormularios[1].Close();
                // With no windows left, list mode shows laInfo and its message instead of panels.
                Btn(Ppal, "btMenu").PerformClick();
                Assert.True(Find<Label>(Ppal, "laInfo").Visible);
                Assert.Equal("No existen ventanas para mostrar.", Find<Label>(Ppal, "laInfo").Text);
            });
        }

        [Fact]
        public void PanelAbreSuVentanaYLaHaceActiva()
        {
            var primera = Reiniciar();
            // Hiding the windows also hides the bar, so the bar is shown again before the list is
            // opened.
            Run(() => { Btn(Ppal, "btNuevo").PerformClick(); Btn(Ppal, "btOcultarVEntanas").PerformClick(); Ppal.Show(); Btn(Ppal, "btMenu").PerformClick(); });
            Enlace((panelHijo)Paneles()[0], "liAbrir");
            Run(() =>
            {
                Assert.True(primera.Visible);
                // Opening from a panel shows the window, makes it panelHijoActivo's form and
                // returns the bar to bar mode.
                Assert.Same(primera, Varglo.panelHijoActivo.formulario);
                Assert.Equal("Menú", Btn(Ppal, "btMenu").Text);
                Btn(Ppal, "btMenu").PerformClick();
            });
            Lanzar(Find<Panel>(Paneles()[1], "pnPpal"), "OnClick", EventArgs.Empty);
            Run(() =>
            {
                Assert.True(Varglo.frmFormularios[1].Visible);
                Assert.Same(Varglo.frmFormularios[1], Varglo.panelHijoActivo.formulario);
                Assert.Equal(23, Ppal.Height);
                Btn(Ppal, "btMenu").PerformClick();
                Varglo.frmFormularios[1].Close();
            });
            // A window closed with its close box while the list is shown: the bar stays and says so.
            Run(() => Ppal.BeginInvoke(new Action(() => Enlace((panelHijo)Paneles()[1], "liAbrir"))));
            Esperar(() => Aviso("Abrir ventana"));
            AceptarAviso("Abrir ventana");
            Run(() => Assert.True(Ppal.Visible));
        }

        [Fact]
        public void PanelCierraSuVentanaYLiberaElHueco()
        {
            Reiniciar();
            Run(() => { Btn(Ppal, "btNuevo").PerformClick(); Btn(Ppal, "btMenu").PerformClick(); });
            var segunda = Varglo.frmFormularios[1];
            Enlace((panelHijo)Paneles()[1], "liCerrar");
            Run(() =>
            {
                // Closing from the list disposes the form, frees slot 1, lowers iFormTotal to 0
                // and removes its panel.
                Assert.True(segunda.IsDisposed);
                Assert.Null(Varglo.frmFormularios[1]);
                Assert.Equal(0, Varglo.iFormTotal);
                Assert.Single(Paneles());
            });
        }

        [Fact]
        public void OcultarEscondeTodasLasVentanasYLaBarra()
        {
            var primera = Reiniciar();
            Run(() => { Btn(Ppal, "btNuevo").PerformClick(); Btn(Ppal, "btOcultarVEntanas").PerformClick(); });
            Run(() =>
            {
                Assert.False(primera.Visible);
                Assert.False(Varglo.frmFormularios[1].Visible);
                Assert.False(Ppal.Visible);
            });
        }

        /// <summary>Shift then the key, as a user types them; again if the entry key lapsed first.</summary>
        static void Pulsar(string tecla, Func<bool> hecho)
        {
            // Stops as soon as hecho holds, sending the keys at most three times. A timeout on one
            // try is swallowed, and only the final assert fails the test.
            for (int i = 0; i < 3 && !Run(hecho); i++)
            {
                Xdotool($"keydown shift sleep 0.03 keydown {tecla} sleep 0.1 keyup {tecla} keyup shift");
                try { Esperar(hecho, 1500); } catch (Xunit.Sdk.XunitException) { }
            }
            Assert.True(Run(hecho));
        }

        [Fact]
        public void TeclasGlobales()
        {
            var web = Reiniciar();
            Run(() => Btn(Ppal, "btOcultarVEntanas").PerformClick());
            // With every window hidden, Shift+F3 brings the bar back in list mode and Shift+F2
            // shows the browser window. Escape then hides both.
            Pulsar("F3", () => Ppal.Visible && Btn(Ppal, "btMenu").Text == "Anclar");
            Pulsar("F2", () => web.Visible);
            Xdotool("keydown Escape sleep 0.1 keyup Escape");
            Esperar(() => !web.Visible && !Ppal.Visible);
        }

        [Fact]
        public void IconoDeBandejaMuestraLaListaYSeOculta()
        {
            Reiniciar();
            // The window of class name panel is expected to hold the tray icon as a 24 by 24 child
            // at its corner, listed by xwininfo as 24x24+0+0.
            string bandeja = Xdotool("search --classname ^panel$").Trim();
            Func<bool> icono = () => Comando("xwininfo", "-tree -id " + bandeja).Contains(" 24x24+0+0 ");
            Assert.True(icono());
            // A double click at the icon's centre, 12,12, opens the list. chkSystray then removes
            // the icon and restores it.
            Xdotool($"mousemove --window {bandeja} 12 12 click --repeat 2 --delay 80 1");
            Esperar(() => Btn(Ppal, "btMenu").Text == "Anclar");
            Run(() => Find<CheckBox>(Ppal, "chkSystray").Checked = false);
            Esperar(() => !icono());
            Run(() => Find<CheckBox>(Ppal, "chkSystray").Checked = true);
            Esperar(() => icono());
        }

        [Fact]
        public void SalirTerminaElProceso()
        {
            Reiniciar();
            // Hiding this process's bar and windows keeps them out of the search below, which
            // looks only at visible windows.
            Run(() => Btn(Ppal, "btOcultarVEntanas").PerformClick());
            using (var p = Process.Start(new ProcessStartInfo("mono", typeof(FmPpal).Assembly.Location) { UseShellExecute = false }))
            {
                string salir = "";
                // The second copy runs the program's own assembly under mono and gets 20 s to show
                // its Salir window. The click must end it within 10 s with exit code 0.
                Esperar(() => (salir = Xdotool("search --onlyvisible --name ^Salir$").Trim()) != "", 20000);
                Xdotool($"mousemove --window {salir} 10 10 click 1");
                Assert.True(p.WaitForExit(10000));
                Assert.Equal(0, p.ExitCode);
            }
        }
    }
}
