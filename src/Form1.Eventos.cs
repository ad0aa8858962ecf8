/*
 * Event handlers of the main form that turn menu, toolbar and side-panel input into calls on the
 * shared objects Camara.camara, Patrones, view and vp, and then repaint. Most handlers update the
 * form's own controls, pass a pattern number from 0 to 9 or a small code to one of those objects,
 * and call Refresh so the drawing shows the change. Editing the selected sample runs on two flags
 * of view, modo_edicion and modificacion_pendiente: the edit button turns editing on, the size,
 * shape and color controls send changes only while it is on, and Cancel, Finish, a tab change or a
 * second press of the edit button turn it off. The list of modified samples is rebuilt from
 * Patrones.ArMod by MostrarModificados after clearing, finishing an edit, undoing and deleting a
 * pattern.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Prisma.Estructuras;
using Prisma.Prisma_Viewers;
using Prisma.Forms;
using System.Drawing.Imaging;

namespace Prisma
{
    public partial class Form1 : Form
    {

        #region Menu

        /// <summary>
        /// One menu click makes six Zoom calls with the "Oemplus" key name; only the 3D view is
        /// repainted, through view.Refresh rather than the form's Refresh.
        /// </summary>
        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            view.Refresh();

        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The four arrow buttons each make one rotar call, passing "Up", "Down", "Left" or
        /// "Right", and repaint only the 3D view.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Camara.camara.rotar("Up");
             view.Refresh();


        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            Camara.camara.rotar("Down");
             view.Refresh();

        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Camara.camara.rotar("Left");
             view.Refresh();

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Camara.camara.rotar("Right");
             view.Refresh();

        }

        private void mag_button_Click(object sender, EventArgs e)
        {
            // The two representation buttons are paired by hand: a click checks the clicked button
            // and unchecks the other, so the toolbar shows one choice at a time.
            ulvo_button.Checked = false;
            mag_button.Checked = true;
            // The name set here picks the representation on the prism object that the view
            // returns.
            view.Devolver_Prisma().representacion = "Magnetita";
            Refresh();
            // label11 and label5 show the formula pair for the chosen representation; the
            // Ulvoespinelo handler writes a different pair into the same two labels.
            label11.Text = "MgFe2O4";
            label5.Text = "Fe3O4";
        }

        private void ulvo_button_Click(object sender, EventArgs e)
        {
            // Same steps as mag_button_Click, with the Ulvoespinelo name and its formulas.
            ulvo_button.Checked = true;
            mag_button.Checked = false;
            view.Devolver_Prisma().representacion = "Ulvoespinelo";
            Refresh();
            label11.Text = "MgTiO4";
            label5.Text = "Fe2TiO4";
        }
        
        #endregion



        #region Side panel world view
        private void tamaño0_ValueChanged(object sender, EventArgs e)
        {
            // Each size spinner sends its pattern number, the digit in its name, with its value to
            // CambiarTamaño; the cast to int truncates the decimal Value, so 3.9 becomes 3.
            Patrones.CambiarTamaño(0, (int)tamaño0.Value);
            Refresh();
        }

        private void tamaño1_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(1, (int)tamaño1.Value);
            Refresh();
        }
        private void tamaño2_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(2, (int)tamaño2.Value);
            Refresh();
        }
        private void tamaño3_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(3, (int)tamaño3.Value);
            Refresh();
        }
       
        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void figura0_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four previews are hidden first so that only the one for the chosen shape ends up
            // visible; CambiarForma gets 0 for Sphere, 2 for Cone and 3 for Cylinder.
            esfera0.Visible = false;
            cubo0.Visible = false;
            cilindro0.Visible = false;
            cono0.Visible = false;
            // SelectedItem must not be null here because ToString is called on it; an item that
            // matches none of the three names leaves every preview hidden and does not call
            // CambiarForma.
            switch (figura0.SelectedItem.ToString())
            {
                case "Sphere": esfera0.Visible = true;
                    Patrones.CambiarForma(0, 0);
                    break;
                case "Cone": cono0.Visible = true; Patrones.CambiarForma(0, 2);
                    break;
                case "Cylinder": cilindro0.Visible = true; Patrones.CambiarForma(0,3);

                    break;
            }
                // Refresh runs whatever the chosen item, so the form is repainted even when no
                // case matched.
                Refresh();
        }
        /// <summary>
        /// figura1 to figura9 repeat figura0's steps; N in the control name is also the pattern
        /// number passed to CambiarForma.
        /// </summary>
        private void figura1_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera1.Visible = false;
            cubo1.Visible = false;
            cilindro1.Visible = false;
            cono1.Visible = false;
            switch (figura1.SelectedItem.ToString())
            {
                case "Sphere": esfera1.Visible = true;
                    Patrones.CambiarForma(1, 0);
                    break;
                case "Cone": cono1.Visible = true;
                    Patrones.CambiarForma(1, 2);
                    break;
                case "Cylinder": cilindro1.Visible = true; 
                    Patrones.CambiarForma(1, 3);
                    break;
            }
                Refresh();          

        }
        private void figura2_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera2.Visible = false;
            cubo2.Visible = false;
            cilindro2.Visible = false;
            cono2.Visible = false;
            switch (figura2.SelectedItem.ToString())
            {
                case "Sphere":
                    esfera2.Visible = true;
                    Patrones.CambiarForma(2,0);
                    break;
                case "Cone": cono2.Visible = true;
                    Patrones.CambiarForma(2, 2);

                    break;
                case "Cylinder": cilindro2.Visible = true;
                    Patrones.CambiarForma(2, 3);

                    break;
            }
            Refresh();
        }
        private void figura3_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera3.Visible = false;
            cubo3.Visible = false;
            cilindro3.Visible = false;
            cono3.Visible = false;
            switch (figura3.SelectedItem.ToString())
            {
                case "Sphere": esfera3.Visible = true;
                    Patrones.CambiarForma(3, 0);
                    break;
                // Cylinder is listed before Cone here; since each case ends in break and the names
                // differ, the order has no effect.
                case "Cylinder": cilindro3.Visible = true;
                    Patrones.CambiarForma(3, 3);

                        break;
                  case  "Cone": cono3.Visible = true;
                      Patrones.CambiarForma(3, 2);
                        break;
            }
            Refresh();
        }
        private void figura4_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera4.Visible = false;
            cubo4.Visible = false;
            cilindro4.Visible = false;
            cono4.Visible = false;
            switch (figura4.SelectedItem.ToString())
            {
                case "Sphere": esfera4.Visible = true; Patrones.CambiarForma(4,0);
                    break;
                case "Cone": cono4.Visible = true; Patrones.CambiarForma(4, 2);
                    break;
                case "Cylinder": cilindro4.Visible = true; Patrones.CambiarForma(4,3);

                    break;
            }
                Refresh();
        } 
        private void figura5_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera5.Visible = false;
            cubo5.Visible = false;
            cilindro5.Visible = false;
            cono5.Visible = false;
            switch (figura5.SelectedItem.ToString())
            {
                case "Sphere": esfera5.Visible = true;
                    Patrones.CambiarForma(5, 0);
                    break;
                case "Cone": cono5.Visible = true; Patrones.CambiarForma(5, 2);
                    break;
                case "Cylinder": cilindro5.Visible = true; Patrones.CambiarForma(5, 3);
                    break;
            }
            Refresh();

        }
        private void figura6_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera6.Visible = false;
            cubo6.Visible = false;
            cilindro6.Visible = false;
            cono6.Visible = false;
            switch (figura6.SelectedItem.ToString())
            {
                case "Sphere": esfera6.Visible = true; Patrones.CambiarForma(6,0);
                    break;
                case "Cone": cono6.Visible = true; Patrones.CambiarForma(6, 2);
                    break;
                case "Cylinder": cilindro6.Visible = true; Patrones.CambiarForma(6, 3);
                    break;
            }
            Refresh();

        }
        private void figura7_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            esfera7.Visible = false;
            cubo7.Visible = false;
            cilindro7.Visible = false;
            cono7.Visible = false;
            switch (figura7.SelectedItem.ToString())
            {
                case "Sphere": esfera7.Visible = true; Patrones.CambiarForma(7,0);

                    break;
                case "Cone": cono7.Visible = true; Patrones.CambiarForma(7, 2);
                    break;
                case "Cylinder": cilindro7.Visible = true; Patrones.CambiarForma(7, 3);

                    break;
            }
            Refresh();
        }
        private void figura8_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera8.Visible = false;
            cubo8.Visible = false;
            cilindro8.Visible = false;
            cono8.Visible = false;
            switch (figura8.SelectedItem.ToString())
            {
                case "Sphere": esfera8.Visible = true;
                    Patrones.CambiarForma(8, 0);
                    break;
                case "Cone": cono8.Visible = true;
                    Patrones.CambiarForma(8, 2);
                    break;
                case "Cylinder": cilindro8.Visible = true;
                    Patrones.CambiarForma(8, 3);
                    break;
            }
            Refresh();
        }
        private void figura9_SelectedIndexChanged(object sender, EventArgs e)
        {
            esfera9.Visible = false;
            cubo9.Visible = false;
            cilindro9.Visible = false;
            cono9.Visible = false;
            switch (figura9.SelectedItem.ToString())
            {
                case "Sphere": esfera9.Visible = true;
                    Patrones.CambiarForma(9, 0);
                    break;
                case "Cone": cono9.Visible = true;
                    Patrones.CambiarForma(9, 2);
                    break;
                case "Cylinder": cilindro9.Visible = true;
                    Patrones.CambiarForma(9, 3);
                    break;
            }
           
            Refresh();
        }
        private void tamaño4_ValueChanged(object sender, EventArgs e)
        {
                // tamaño4 to tamaño9 follow tamaño0: the pattern number comes from the control
                // name and the value is truncated to int.
                Patrones.CambiarTamaño(4, (int)tamaño4.Value);
            Refresh();
          
        }
        private void tamaño5_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(5, (int)tamaño5.Value);
            Refresh();
        }
        private void tamaño6_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(6, (int)tamaño6.Value);
            Refresh();
        }
        private void tamaño7_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(7, (int)tamaño7.Value);
            Refresh();
        }
        private void tamaño8_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(8, (int)tamaño8.Value);
            Refresh();
        }
        private void tamaño9_ValueChanged(object sender, EventArgs e)
        {
            Patrones.CambiarTamaño(9, (int)tamaño9.Value);
            Refresh();
        }
        private void Ver4_Click(object sender, EventArgs e)
        {
            // Showing a pattern makes its hide button visible again; the show button keeps its
            // current visibility.
            Ocultar4.Visible = true;
            Patrones.MostrarPatron(4);
            Refresh();
        }
        private void Ocultar4_Click(object sender, EventArgs e)
        {
            Ocultar4.Visible = false;
            Patrones.OcultarPatron(4);
            // When the selected sample belongs to the pattern just hidden, as AQuePatronPertenece
            // reports for view.getSeleccion, the selection is cleared so no hidden sample stays
            // selected.
            if(4 == Patrones.AQuePatronPertenece(view.getSeleccion()) ) view.NoSelec();
            
            Refresh();
        }
        private void Ver5_Click(object sender, EventArgs e)
        {
            Ocultar5.Visible = true;
            Patrones.MostrarPatron(5);
            Refresh();
        }
        private void Ocultar5_Click(object sender, EventArgs e)
        {
            Ocultar5.Visible = false;
            Patrones.OcultarPatron(5);
            if (5 == Patrones.AQuePatronPertenece(view.getSeleccion())) view.NoSelec();
            Refresh();

        }
        private void Ocultar6_Click(object sender, EventArgs e)
        {
            Ocultar6.Visible = false;

            Patrones.OcultarPatron(6);
            // Same check as Ocultar4: the selection is cleared only if it lies in pattern 6.
            if (6 == Patrones.AQuePatronPertenece(view.getSeleccion())) view.NoSelec();
            Refresh();
        }
        private void Ocultar7_Click(object sender, EventArgs e)
        {
            Ocultar7.Visible = false;
            // Ocultar7 and Ocultar9 also make their show button visible as they hide the hide
            // button.
            Ver7.Visible = true;
            Patrones.OcultarPatron(7);
            if (7 == Patrones.AQuePatronPertenece(view.getSeleccion())) view.NoSelec();
            Refresh();
        }
        private void Ocultar8_Click(object sender, EventArgs e)
        {
            Ocultar8.Visible = false;
            Patrones.OcultarPatron(8);
            if (8 == Patrones.AQuePatronPertenece(view.getSeleccion())) view.NoSelec();
            Refresh();

        }
        private void Ocultar9_Click(object sender, EventArgs e)
        {
            Ocultar9.Visible = false;
            Ver9.Visible = true;
            Patrones.OcultarPatron(9);
            if (9 == Patrones.AQuePatronPertenece(view.getSeleccion())) view.NoSelec();
            Refresh();
        }
        private void Ver6_Click(object sender, EventArgs e)
        {
            Ocultar6.Visible = true;
            Patrones.MostrarPatron(6);
            Refresh();

        }
        private void Ver7_Click(object sender, EventArgs e)
        {
            Ocultar7.Visible = true;
            Patrones.MostrarPatron(7);
            Refresh();
        }
        private void Ver8_Click(object sender, EventArgs e)
        {
            Ocultar8.Visible = true;
            Patrones.MostrarPatron(8);
            Refresh();
        }
        private void Ver9_Click(object sender, EventArgs e)
        {
            Ocultar9.Visible = true;
            Patrones.MostrarPatron(9);
            Refresh();
        }

        #endregion

        private void limpiar_button_Click(object sender, EventArgs e)
        {
            // Clears in this order: the form's Limpiar, the ArMod records, then
            // Patrones.EliminarModificados; MostrarModificados runs last so the list is rebuilt
            // from ArMod after both clearing calls.
            this.Limpiar();
            Patrones.ArMod.BorrarArreglo();
            Patrones.EliminarModificados();
            MostrarModificados();
        }
       
        private void boton_edicion_Click(object sender, EventArgs e)
        {
            // Entering edit mode clears modificacion_pendiente, so a later cancel restores nothing
            // unless the flag is set again after this press.
            if(!view.modo_edicion)
            {
                view.modo_edicion = true;
                // The light blue background marks the size and shape fields as editable, and
                // Cancel and Finish are enabled only while edit mode is on.
                forma_sel.BackColor = Color.FromArgb(128, 128, 255);
                tamaño_sel.BackColor = Color.FromArgb(128, 128, 255);
                MensajeOutput.Text = "Editing...";
                button2.Enabled = true;
                button3.Enabled = true;
                view.modificacion_pendiente = false;
            }
            else
            {
                view.modo_edicion = false;
                forma_sel.BackColor = Color.FromArgb(255,255,255);
                tamaño_sel.BackColor = Color.FromArgb(255,255,255);
                // The pending flag must be read before it is reset: a change still pending when
                // editing is switched off is rolled back through ReestablecerDatoSeleccionado.
                if (view.modificacion_pendiente) view.ReestablecerDatoSeleccionado();
                view.modificacion_pendiente = false;
                MensajeOutput.Text = "Edition Disabled";
                button2.Enabled = false;
                button3.Enabled = false;
                view.modificacion_pendiente = false;
            }



        }
        /// <summary>
        /// Rebuilds the list from scratch with one row per ArMod record, in record order, so after
        /// each rebuild row i stands for record i; ListaModificados_SelectedIndexChanged and
        /// button7_Click index DatosModificados by row number and depend on this. With
        /// cantidad_datos at 0 the list is left empty.
        /// </summary>
        private void MostrarModificados()
        {
            int i=0;
            ListaModificados.Items.Clear();
            // cantidad_datos bounds the loop, so only the filled part of DatosModificados is read.
            while( i< Patrones.ArMod.cantidad_datos  )
            {
                // The row text is the sample name found through the record's indexoriginal in
                // NombresMuestras, not the record number.
                ListaModificados.Items.Add(Patrones.NombresMuestras[Patrones.ArMod.DatosModificados[i].indexoriginal]); 
                
                i++;
            }
        }
        private void tamaño_sel_ValueChanged(object sender, EventArgs e)
        {
            // Size changes go to the view only in edit mode; code 0 is the one this file sends
            // with a size value, and an empty Color fills the color argument.
            if(view.modo_edicion)
            {
               view.ModificarSeleccion(0, (int)tamaño_sel.Value, new Color());
              
                    
            }



        } 
        private void forma_sel_SelectedIndexChanged(object sender, EventArgs e)
        {
                    Color c= new Color();

            // f starts at -1; an item that matches no case leaves it there, and -1 is what
            // ModificarSeleccion then receives.
            int f=-1;
            // In edit mode the selection's shape is changed with code 1 and the same shape numbers
            // as the pattern lists, and only the matching small preview is left visible.
            if (view.modo_edicion)
            {
                switch (forma_sel.SelectedItem.ToString())
                {
                    case "Sphere": sesfera.Visible = true; scilindro.Visible = false; scono.Visible = false;
                        f = 0;
                        break;
                    case "Cone": scono.Visible = true; f = 2;
                        sesfera.Visible = false; scilindro.Visible = false;
                        break;
                    case "Cylinder": f = 3;
                        sesfera.Visible = false; scono.Visible = false; scilindro.Visible = true;
                        break;
                }
                // The shape change is sent before Refresh so the repaint shows the new shape.
                view.ModificarSeleccion(1,f , c);
                Refresh();
            }

        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs leaves edit mode and calls ReestablecerDatoSeleccionado whether or
            // not modificacion_pendiente is set, unlike Cancel and the edit toggle; the flag
            // itself is not changed here.
            view.modo_edicion = false;
            forma_sel.BackColor = Color.FromArgb(255, 255, 255);
            tamaño_sel.BackColor = Color.FromArgb(255,255,255);
            view.ReestablecerDatoSeleccionado();
            MensajeOutput.Text = "Edition Disabled.";
            button2.Enabled = false;
            button3.Enabled = false;

        }
        /// <summary>
        /// Cancel: the same rollback as turning off edit mode in boton_edicion_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            view.modo_edicion = false;
            forma_sel.BackColor = Color.FromArgb(255, 255, 255);
            tamaño_sel.BackColor = Color.FromArgb(255, 255, 255);
            if( view.modificacion_pendiente ) view.ReestablecerDatoSeleccionado();
            view.modificacion_pendiente = false;
            MensajeOutput.Text = "Edition Disabled";
            button2.Enabled = false;
            button3.Enabled = false;

        }
        private void button3_Click(object sender, EventArgs e)
        {
            // Finish keeps the edits: modificacion_pendiente is cleared without a call to
            // ReestablecerDatoSeleccionado, so a later cancel or toggle will not roll them back,
            // and the modified list is then rebuilt.
            forma_sel.BackColor = Color.FromArgb(255, 255, 255);
            tamaño_sel.BackColor = Color.FromArgb(255, 255, 255);
            view.modo_edicion = false;
            MensajeOutput.Text = "Finished Edition!.";
            button2.Enabled = false;
            button3.Enabled = false;
            view.modificacion_pendiente = false;
            MostrarModificados();

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void scolor_MouseClick(object sender, MouseEventArgs e)
        {
            if (view.modo_edicion)
            {
                // c starts as the swatch's current color while the dialog opens preset to red;
                // with OK the chosen color is sent to the view with code 2, and with Cancel c
                // keeps the old color, so the swatch is reset to what it was and the view gets no
                // call.
                Color c = scolor.BackColor;
                colorDialog1.AllowFullOpen = true;
                colorDialog1.ShowHelp = true;
                colorDialog1.Color = Color.Red;
                // ShowDialog blocks until the dialog closes, so c is settled before the swatch and
                // the form are updated.
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    c = colorDialog1.Color;
                    view.ModificarSeleccion(2, 0, c);
                }
                scolor.BackColor = c;
                Refresh();
            }
                
        }
        private void scolor_TextChanged(object sender, EventArgs e)
        {
           
            }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

            // The toolbar button and the save-image menu item both go through GuardarJPG.
            GuardarJPG();
        }

        private void guardarImagenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GuardarJPG();
        }

        private void borrarTodoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Limpiar runs here, whereas limpiar_button_Click also clears ArMod, calls
            // EliminarModificados and rebuilds the modified list.
            Limpiar();
        }
        private void ZoomInP2D_Click(object sender, EventArgs e)
        {
            // The P2D buttons act on vp rather than the 3D camera and repaint the whole form after
            // each step.
            vp.ZoomIn();
            Refresh();
            
          
        }
         private void ZoomOutP2D_Click(object sender, EventArgs e)
        {
           
               vp.ZoomOut();
            Refresh();
        }

         private void ZoomInP2D_MouseClick(object sender, MouseEventArgs e)
         {
             vp.ZoomIn();
             Refresh();
         }

         private void ZoomOutP2D_MouseClick(object sender, MouseEventArgs e)
         {
             vp.ZoomOut();
             Refresh();
         }

         /// <summary>
         /// Each pan button calls one vp translation and repaints; the direction is the one named
         /// by the method called.
         /// </summary>
         private void left_p2d_Click(object sender, EventArgs e)
         {
             vp.TranslateRight();
             Refresh();
         }

         private void button4_Click(object sender, EventArgs e)
         {
             vp.TranslateLeft();
             Refresh();
         }

         private void button5_Click(object sender, EventArgs e)
         {
             vp.TranslateDown();
             Refresh();
         }

         private void button6_Click(object sender, EventArgs e)
         {
             vp.TranslateUp();
             Refresh();
         }

         private void prismaToolStripMenuItem_Click(object sender, EventArgs e)
         {
             view.VerOcultarPrisma();
             Refresh();
         }

         
         private void ListaModificados_SelectedIndexChanged(object sender, EventArgs e)
         {
             // SelectedIndex is -1 with no row selected, so the guard keeps DatosModificados from
             // being read at -1; row i selects the sample that ArMod record i points to.
             if (ListaModificados.SelectedIndex >= 0)
                 view.setSeleccion(Patrones.ArMod.DatosModificados[ListaModificados.SelectedIndex ].indexoriginal);
         }

         /// <summary>
         /// Undo restores the selected samples by setting their Modificados entry to -1 and
         /// removing their record from ArMod. The list is rebuilt once, after the loop, since a
         /// rebuild would change CheckedIndices while it is enumerated.
         /// </summary>
         private void button7_Click(object sender, EventArgs e)
         {
             if(ListaModificados.CheckedItems.Count==0)
             {
                 // With no checked row the user gets an error box and nothing is changed.
                 MessageBox.Show("Error: No sample has been selected", "Error");
             }
             else
             {
                 if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Do you really want to undo the edits applied to selected items?",
                   "Deshacer Edición",
                   System.Windows.Forms.MessageBoxButtons.YesNo))
                 {


                     // desplazamiento counts the records already removed, and each checked index
                     // is lowered by that count: with rows 1 and 3 checked, the first pass removes
                     // record 1 and the second removes 3 - 1 = 2, where record 3 sits once the
                     // records after 1 have moved down.
                     int desplazamiento = 0;
                     foreach (int index in ListaModificados.CheckedIndices)
                     {
                         // The sample's Modificados entry is reset before BorrarElemento, while
                         // the record that names the sample is still at that place.
                         Patrones.Modificados[Patrones.ArMod.DatosModificados[index - desplazamiento].indexoriginal] = -1;
                         Patrones.ArMod.BorrarElemento(index - desplazamiento);
                         desplazamiento++;
                     }
                     // The records left have moved down, so each sample is linked to its
                     // record's new place.
                     for (int i = 0; i < Patrones.ArMod.cantidad_datos; i++)
                         Patrones.Modificados[Patrones.ArMod.DatosModificados[i].indexoriginal] = i;
                     // The list is rebuilt only after the Yes answer, so declining leaves every
                     // record and its row as they were.
                     MostrarModificados();
                 }
             }

         }

         /// <summary>
         /// Deletes the pattern of the selected sample, as its row's delete box does; with no
         /// sample selected nothing is deleted.
         /// </summary>
         private void borrarpatron_Click(object sender, EventArgs e)
         {
             // AQuePatronPertenece turns the selected sample into its pattern number, which
             // BorrarPatron then receives.
             Patrones.BorrarPatron(Patrones.AQuePatronPertenece(view.getSeleccion()));
             // After the deletion the selection is cleared, both lists are rebuilt from Patrones
             // and the form is repainted.
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();

         }

         private void del0_Click(object sender, EventArgs e)
         {
             // Each delN button deletes pattern N and then runs the same follow-up as
             // borrarpatron_Click.
             Patrones.BorrarPatron(0);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del1_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(1);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del2_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(2);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del3_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(3);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del4_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(4);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del5_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(5);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del6_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(6);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del7_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(7);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del8_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(8);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }

         private void del9_Click(object sender, EventArgs e)
         {
             Patrones.BorrarPatron(9);
             view.NoSelec();
             MostrarModificados();
             this.Actualizar_Listbox();
             Refresh();
         }
         #region P2D_AJUSTES

         private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
         {
             // The About box is opened modeless with Show, so the main form stays usable, and each
             // click makes a new window.
             AboutBox1 frm = new AboutBox1();
             frm.Show();
            
         }
         #endregion

         private void pictureBox1_Click(object sender, EventArgs e)
         {

         }


         private void radio_base0_CheckedChanged(object sender, EventArgs e)
         {
             // CheckedChanged also fires on uncheck; acting only when Checked means the handlers
             // fired by unchecking the other two do nothing, so only the newly checked base is
             // applied.
             if (radio_base0.Checked)
             {
                 radio_Base1.Checked = false;
                 radio_Base2.Checked = false;
                 // The base number and the Coordenadas table have to be changed together.
                 // Otherwise the prism base and the sample positions would refer to different
                 // planes.
                 view.Devolver_Prisma().Base = 0;
                 Patrones.Coordenadas = Patrones.Coor_Base0;
                 Refresh();
             }
         }

         private void radio_Base1_CheckedChanged(object sender, EventArgs e)
         {
             if (radio_Base1.Checked)
             {
                 radio_base0.Checked = false;
                 radio_Base2.Checked = false;
                 // Same pairing as base 0: base 1 goes with Coor_Base1.
                 view.Devolver_Prisma().Base = 1;
                 Patrones.Coordenadas = Patrones.Coor_Base1;
                 Refresh();
             }
         }

         private void radio_Base2_CheckedChanged(object sender, EventArgs e)
         {
             if (radio_Base2.Checked)
             {
                 radio_base0.Checked = false;
                 radio_Base1.Checked = false;
                 // Base 2 goes with Coor_Base2, set together for the same reason.
                 view.Devolver_Prisma().Base = 2;
                 Patrones.Coordenadas = Patrones.Coor_Base2;

                 Refresh();
             }
         }




    }
}
