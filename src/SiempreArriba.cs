using System;
using System.Windows.Forms;

namespace SWeb
{
    /// <summary>
    /// Pone o quita siempre encima la ventana de ese handle.
    /// </summary>
    public class SiempreArriba
    {
        public static void SiempreEncima(int hWnd)
        {
            Fijar(hWnd, true);
        }

        public static void NoSiempreEncima(int hWnd)
        {
            Fijar(hWnd, false);
        }

        private static void Fijar(int hWnd, bool bEncima)
        {
            Form f = Control.FromHandle(new IntPtr(hWnd)) as Form;
            if (f != null)
            {
                f.TopMost = bEncima;
            }
        }
    }
}
