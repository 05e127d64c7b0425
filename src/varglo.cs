/*
 * Static state shared by the whole program: the panel whose form was last opened, key names kept
 * as strings, and a table of up to 100 forms.
 */
using System.Windows.Forms;

namespace SWeb
{
    public class Varglo
    {
        public static panelHijo panelHijoActivo ; 
        public Varglo()
        {

        }
        public static string sKeyEntrada1 = "Menu" ;
        public static string sKeyEntrada2 = "LMenu" ; 
        public static string sKeyEntrada3 = "ShiftKey" ;
        public static string sKeyEntrada4 = "LShiftKey" ; 
        public static string sKeyMostrar1 = "F2" ;
        public static string sKeyMostrar2 = "" ;
        public static string sKeyMostrarPpal1 = "F3" ;
        public static string sKeyMostrarPpal2 = "" ; 

        public static Form[] frmFormularios = new Form[100] ; 
        /// <summary>
        /// Lowered by one each time panelHijo closes a form.
        /// </summary>
        public static int iFormTotal = -1 ; 
    }
    }
