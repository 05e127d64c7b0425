/*
 * Tests reach the program's windows only through Invoke on a hidden control, and run one at a time
 * since they share that thread and Varglo's static slots. Esperar polls a condition every 20 ms,
 * so work posted to the UI thread runs between polls. Controls are found by name, protected On
 * methods are called by reflection, and real keys and clicks go through xdotool.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SWeb;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SWeb.Tests
{
    /// <summary>
    /// One UI thread for the whole run, with the program's bar started on it as Program.Main does.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Created on the UI thread, so Invoke on it runs delegates there. Until Arrancar has run
        /// it is null and Run fails.
        /// </summary>
        static Control marshal;
        public static FmPpal Ppal;
        public static Form PrimeraWeb;
        public static int TotalInicial, TopInicial, AltoInicial;
        public static bool EncimaInicial;

        public static void Arrancar()
        {
            // Later calls return at once, so the thread, the bar and the values recorded below all
            // come from the first call.
            if (marshal != null) return;
            var listo = new ManualResetEvent(false);
            var hilo = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                listo.Set();
                Application.Run();
            });
            // A background thread does not keep the test process alive, and Windows Forms needs an
            // STA thread.
            hilo.IsBackground = true;
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.Start();
            listo.WaitOne();
            Ppal = Run(() => { var f = new FmPpal(); f.Show(); return f; });
            // Showing the bar is expected to open the first browser window in slot 0, so the slot
            // is polled for rather than read at once.
            Esperar(() => Varglo.frmFormularios[0] != null);
            PrimeraWeb = Varglo.frmFormularios[0];
            TotalInicial = Varglo.iFormTotal;
            Run(() => { TopInicial = Ppal.Top; AltoInicial = Ppal.Height; EncimaInicial = Ppal.TopMost; });
        }

        public static T Run<T>(Func<T> f) { return (T)marshal.Invoke(f); }
        public static void Run(Action a) { marshal.Invoke(a); }

        /// <summary>Waits, letting the UI thread run, until the condition holds on it.</summary>
        public static void Esperar(Func<bool> cond, int ms = 5000)
        {
            var sw = Stopwatch.StartNew();
            // Each check is an Invoke, letting posted callbacks run between checks. The assert
            // fails the test once ms has passed, 5000 by default.
            while (!Run(cond))
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "tiempo agotado");
                Thread.Sleep(20);
            }
        }

        /// <summary>Leaves the bar shown in bar mode with one browser window, in slot 0.</summary>
        public static FrmWeb Reiniciar()
        {
            Arrancar();
            Run(() =>
            {
                // Closing a window frees its slot, so btNuevo then opens the new one in slot 0.
                foreach (Form f in Varglo.frmFormularios)
                    if (f != null) f.Close();
                Ppal.Show();
                Btn(Ppal, "btNuevo").PerformClick();
            });
            var web = (FrmWeb)Varglo.frmFormularios[0];
            Esperar(() => Tabs(web).TabPages.Count == 1 && Tabs(web).TabPages[0].Tag != null);
            return web;
        }

        public static TabControl Tabs(Form f) { return Find<TabControl>(f, "tabControl1"); }
        public static TextBox Url(Form f) { return Find<TextBox>(f, "txtURL"); }
        public static string Estado(Form f) { return Run(() => Find<StatusStrip>(f, "statusStrip1").Items["laEstado"].Text); }
        public static AxSHDocVw.AxWebBrowser Navegador(TabPage t) { return (AxSHDocVw.AxWebBrowser)t.Tag; }

        /// <summary>Types an address in the box and presses Enter, then waits for the page.</summary>
        public static void Ir(Form f, string direccion)
        {
            Run(() => Url(f).Text = direccion);
            Lanzar(Url(f), "OnKeyPress", new KeyPressEventArgs('\r'));
            Esperar(() => Estado(f) == "Listo");
        }

        public static T Find<T>(Control raiz, string nombre) where T : Control
        {
            // Searches all descendants and takes the first match. A missing name throws
            // IndexOutOfRangeException, and a wrong type throws InvalidCastException.
            return (T)raiz.Controls.Find(nombre, true)[0];
        }

        public static Button Btn(Control raiz, string nombre) { return Find<Button>(raiz, nombre); }

        /// <summary>Raises a control's event as Windows Forms does, through its protected On method.</summary>
        public static void Lanzar(Control c, string metodo, EventArgs e)
        {
            // The method is looked up by the exact runtime type of e, so a KeyPressEventArgs finds
            // OnKeyPress(KeyPressEventArgs). Protected methods inherited from base classes are
            // found too.
            Run(() => c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e }));
        }

        public static void ClicCentro(Control c)
        {
            Lanzar(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Middle, 1, 1, 1, 0));
        }

        public static string Xdotool(string args) { return Comando("xdotool", args); }

        public static string Comando(string programa, string args)
        {
            using (var p = Process.Start(new ProcessStartInfo(programa, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Stdout is read to the end before waiting, so a full pipe cannot stall the child.
                string salida = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return salida;
            }
        }
    }
}
