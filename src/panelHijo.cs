/*
 * Shows one row per hosted form. Clicking the panel or the open link shows and activates
 * formulario, marks this panel in Varglo.panelHijoActivo and has the FmPpal two parents up show
 * its bar. The close link closes the form, disposes it, empties its slot in Varglo.frmFormularios
 * and lowers Varglo.iFormTotal, then has FmPpal show its panels.
 */
using System;
using System.Windows.Forms;

namespace SWeb
{
    public partial class panelHijo : UserControl
    {

        /// <summary>
        /// Set by the owner; while it is null, opening does nothing.
        /// </summary>
        public Form formulario;

        public panelHijo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Parent.Parent is taken to be the FmPpal hosting this panel; a failure, such as a window
        /// already closed with its close box, is reported and that form stays shown.
        /// </summary>
        private void AbrirForm()
        {

            try
            {
                if (formulario != null)
                {
                    formulario.Show();
                    formulario.Activate();
                    Varglo.panelHijoActivo = this; 
                    ((FmPpal)(this.Parent.Parent)).MostrarBarra();
                }
            }
            catch
            {
                MessageBox.Show("No se ha podido abrir la ventana.", "Abrir ventana", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        private void pnPpal_Click(object sender, EventArgs e)
        {
            AbrirForm();
        }

        private void liCerrar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            formulario.Close();
            foreach (Form frmFor in Varglo.frmFormularios)
            {
                if (frmFor == formulario)
                {
                    // Tag must hold the form's int index in frmFormularios; that slot is disposed,
                    // then set to null.
                    Varglo.frmFormularios[(int)frmFor.Tag].Dispose();
                    Varglo.frmFormularios[(int)frmFor.Tag] = null;
                    Varglo.iFormTotal--;
                }
            }
            ((FmPpal)(this.Parent.Parent)).MostrarPaneles();
        }

        private void liAbrir_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbrirForm();
        }
    }

}
