// Stand-in for AxSHDocVw, the ActiveX interop assembly of Internet Explorer's WebBrowser control,
// which does not exist outside Windows. It is not a renderer: nothing is fetched or drawn but the
// current URL. It keeps the history and raises the control's events as the real one does, after
// the call has returned and on the UI thread. Only the members that SWeb calls are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace AxSHDocVw
{
    public class DWebBrowserEvents2_NewWindow2Event
    {
        public object ppDisp;
        public bool cancel;
        public DWebBrowserEvents2_NewWindow2Event(object ppDisp, bool cancel)
        {
            this.ppDisp = ppDisp;
            this.cancel = cancel;
        }
    }

    public class DWebBrowserEvents2_TitleChangeEvent
    {
        public string text;
        public DWebBrowserEvents2_TitleChangeEvent(string text) { this.text = text; }
    }

    public class DWebBrowserEvents2_StatusTextChangeEvent
    {
        public string text;
        public DWebBrowserEvents2_StatusTextChangeEvent(string text) { this.text = text; }
    }

    public class DWebBrowserEvents2_NavigateComplete2Event
    {
    }

    public class DWebBrowserEvents2_ProgressChangeEvent
    {
    }

    public class DWebBrowserEvents2_WindowClosingEvent
    {
        public bool isChildWindow;
        public bool cancel;
        public DWebBrowserEvents2_WindowClosingEvent(bool isChildWindow, bool cancel)
        {
            this.isChildWindow = isChildWindow;
            this.cancel = cancel;
        }
    }

    public delegate void DWebBrowserEvents2_NewWindow2EventHandler(object sender, DWebBrowserEvents2_NewWindow2Event e);
    public delegate void DWebBrowserEvents2_TitleChangeEventHandler(object sender, DWebBrowserEvents2_TitleChangeEvent e);
    public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(object sender, DWebBrowserEvents2_StatusTextChangeEvent e);
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object sender, DWebBrowserEvents2_NavigateComplete2Event e);
    public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(object sender, DWebBrowserEvents2_ProgressChangeEvent e);
    public delegate void DWebBrowserEvents2_WindowClosingEventHandler(object sender, DWebBrowserEvents2_WindowClosingEvent e);

    public class AxWebBrowser : Control, ISupportInitialize
    {
        private readonly List<string> historial = new List<string>();
        private int iActual = -1;
        // Each navigation gets a number; its events are raised only while it is still the pending one.
        private int iPendiente;

        public event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
        public event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
        public event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
#pragma warning disable 67 // a page's load progress: nothing is loaded here
        public event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
#pragma warning restore 67
        public event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;

        public AxHost.State OcxState { get; set; }
        public bool RegisterAsBrowser { get; set; }
        public object Application { get { return this; } }
        public string LocationURL { get { return iActual < 0 ? "" : historial[iActual]; } }
        /// <summary>
        /// LocationName repeats the URL in this stub, while the real control gives the page's
        /// title.
        /// </summary>
        public string LocationName { get { return LocationURL; } }

        /// <summary>
        /// Both are empty and OcxState is only stored, whereas the real AxHost-based control uses
        /// them to create the ActiveX control with its saved state.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        public void Navigate(string url)
        {
            historial.RemoveRange(iActual + 1, historial.Count - iActual - 1);
            historial.Add(url);
            iActual = historial.Count - 1;
            Cargar();
        }

        public void GoBack()
        {
            // Past either end of the history this stub throws InvalidOperationException, where the
            // real control's call fails with a COMException.
            if (iActual <= 0) throw new InvalidOperationException("No hay página anterior.");
            iActual--;
            Cargar();
        }

        public void GoForward()
        {
            if (iActual >= historial.Count - 1) throw new InvalidOperationException("No hay página siguiente.");
            iActual++;
            Cargar();
        }

        public void Refresh2()
        {
            if (iActual >= 0) Cargar();
        }

        public void Stop()
        {
            iPendiente++;
        }

        public void RaiseOnNewWindow2(DWebBrowserEvents2_NewWindow2Event e)
        {
            if (NewWindow2 != null) NewWindow2(this, e);
        }

        public void RaiseOnWindowClosing(DWebBrowserEvents2_WindowClosingEvent e)
        {
            if (WindowClosing != null) WindowClosing(this, e);
        }

        private void Cargar()
        {
            int iNavegacion = ++iPendiente;
            string url = LocationURL;
            Invalidate();
            SynchronizationContext.Current.Post(delegate
            {
                if (iNavegacion != iPendiente || IsDisposed) return;
                if (StatusTextChange != null) StatusTextChange(this, new DWebBrowserEvents2_StatusTextChangeEvent(url));
                if (NavigateComplete2 != null) NavigateComplete2(this, new DWebBrowserEvents2_NavigateComplete2Event());
                if (TitleChange != null) TitleChange(this, new DWebBrowserEvents2_TitleChangeEvent(url));
            }, null);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, LocationURL, Font, new Point(4, 4), ForeColor);
        }
    }
}
