/*
 * Keeps ten control slots (0 to 9) and a two-column list view in step with the pattern sets held
 * in Patrones, and lays the form out when it is resized. Set N fills list row N and slot N's size,
 * figure, show, hide and delete controls. Patron column 2 gives a set's visibility, column 3 its
 * figure code and column 4 its size. cargar adds one set from an .xls file and opens the next
 * slot, Actualizar_Listbox rebuilds the list and every slot from the store, and Limpiar empties
 * both. Other handlers toggle view options, zoom the camera and load sets, and GuardarJPG saves
 * the view as a JPEG.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Camara = Prisma.Camara;
using Prisma;


namespace Prisma
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Recomputes the layout from the form's current Size. The view fills the area right of
        /// panel1, starting at panel1's top. panel1 and tabControl1 keep their position and width
        /// and follow the form's height. panel3 and toolStripContainer1 keep their position and
        /// height and follow its width.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // The view's width is whatever the form leaves beside panel1, and its height drops
            // panel1's top and the top tool strip. Example: a 1000x700 form, a panel1 200 wide at
            // Y 50 and a tool strip 25 high put the view at (200, 50) with size 800x625.
            view.SetBounds(panel1.Width, panel1.Location.Y, Size.Width - panel1.Width, Size.Height - panel1.Location.Y - TopToolStripPanel.Height);
            panel1.SetBounds(panel1.Bounds.X, panel1.Bounds.Y, panel1.Size.Width, Size.Height);
            panel3.SetBounds(panel3.Bounds.X, panel3.Bounds.Y, Size.Width, panel3.Size.Height);
            toolStripContainer1.SetBounds(toolStripContainer1.Bounds.X, toolStripContainer1.Bounds.Y, Size.Width, toolStripContainer1.Size.Height);

            // The tab control's height is the form height less its own top and a fixed 90-pixel
            // margin, so a tab control at Y 30 in a 700-high form becomes 580 high.
            tabControl1.SetBounds(tabControl1.Bounds.X, tabControl1.Bounds.Y, tabControl1.Size.Width, Size.Height - tabControl1.Bounds.Y - 90);
            // Panel_Proyeccion2d uses its own location as an equal margin on both sides, so at (6,
            // 6) inside a 300x580 tab control it becomes 288x568.
            Panel_Proyeccion2d.SetBounds(Panel_Proyeccion2d.Location.X, Panel_Proyeccion2d.Location.Y, tabControl1.Width - 2 * Panel_Proyeccion2d.Location.X, tabControl1.Height - 2 * Panel_Proyeccion2d.Location.Y);
            // vp takes the same offset and size as Panel_Proyeccion2d, so both change together
            // whenever the tab control is resized.
            vp.SetBounds(Panel_Proyeccion2d.Location.X, Panel_Proyeccion2d.Location.Y, Panel_Proyeccion2d.Width, Panel_Proyeccion2d.Height);
        }
         

        /// <summary>
        /// Rebuilds the list view and the slots from Patrones in two passes. The first pass
        /// disables and hides the controls of slots 0 through Cantidad_Patrones. The second adds a
        /// row and enables the slot again for each set from 0 to Cantidad_Patrones - 1. Slots past
        /// Cantidad_Patrones are not touched.
        /// </summary>
        public void Actualizar_Listbox()
        {
            int i;
            int Cant_sistemas;

            i = 0;
            // One more than the count, so the first pass also reaches the slot just past the last
            // set. Example: 3 sets gives 4, so slots 0 to 3 are disabled and slot 3, now unused,
            // is also reset to size 1 and figure 0.
            Cant_sistemas = Patrones.Cantidad_Patrones + 1;

            // Only the rows are cleared; the columns and the Details view that cargar sets stay in
            // place.
            listView1.Items.Clear();

            #region//desactivacion de opciones

            // Each block handles slot k when Cant_sistemas > k. The esfera control is disabled
            // here, and the second pass only changes its Visible, never its Enabled.
            if (Cant_sistemas > 0)
            {
                tamaño0.Enabled = false;
                esfera0.Enabled = false;
                figura0.Enabled = false;
                Ver0.Visible = false;
                Ocultar0.Visible = false;
                del0.Visible = false;
                // Only the slot just past the last set gets default values. With no sets,
                // Cant_sistemas is 1, so slot 0 goes back to size 1 and figure index 0.
                if (Cant_sistemas == 1)
                {
                    tamaño0.Value = 1;
                    figura0.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 1)
            {
                tamaño1.Enabled = false;
                esfera1.Enabled = false;
                figura1.Enabled = false;
                Ver1.Visible = false;
                Ocultar1.Visible = false;
                del1.Visible = false;
                if (Cant_sistemas == 2)
                {
                    tamaño1.Value = 1;
                    figura1.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 2)
            {
                tamaño2.Enabled = false;
                esfera2.Enabled = false;
                figura2.Enabled = false;
                Ver2.Visible = false;
                Ocultar2.Visible = false;
                del2.Visible = false;
                if (Cant_sistemas == 3)
                {
                    tamaño2.Value = 1;
                    figura2.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 3)
            {
                tamaño3.Enabled = false;
                esfera3.Enabled = false;
                figura3.Enabled = false;
                Ver3.Visible = false;
                Ocultar3.Visible = false;
                del3.Visible = false;
                if (Cant_sistemas == 4)
                {
                    tamaño3.Value = 1;
                    figura3.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 4)
            {
                tamaño4.Enabled = false;
                esfera4.Enabled = false;
                figura4.Enabled = false;
                Ver4.Visible = false;
                Ocultar4.Visible = false;
                del4.Visible = false;
                if (Cant_sistemas == 5)
                {
                    tamaño4.Value = 1;
                    figura4.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 5)
            {
                tamaño5.Enabled = false;
                esfera5.Enabled = false;
                figura5.Enabled = false;
                Ver5.Visible = false;
                Ocultar5.Visible = false;
                del5.Visible = false;
                if (Cant_sistemas == 6)
                {
                    tamaño5.Value = 1;
                    figura5.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 6)
            {
                tamaño6.Enabled = false;
                esfera6.Enabled = false;
                figura6.Enabled = false;
                Ver6.Visible = false;
                Ocultar6.Visible = false;
                del6.Visible = false;
                if (Cant_sistemas == 7)
                {
                    tamaño6.Value = 1;
                    figura6.SelectedIndex = 0;
                }
            }
            // Unlike the other slots, slot 7 gets size 1 and figure 0 whenever the count is 7 or
            // more, not only when it is the slot past the last set. With 8 or more sets, the
            // second pass then writes slot 7's size from Patron, and its figure too when the code
            // is 0, 2 or 3.
            if (Cant_sistemas > 7)
            {
                tamaño7.Value = 1;
                tamaño7.Enabled = false;
                figura7.SelectedIndex = 0;
                esfera7.Enabled = false;
                figura7.Enabled = false;
                Ver7.Visible = false;
                Ocultar7.Visible = false;
                del7.Visible = false;
            }
            if (Cant_sistemas > 8)
            {
                tamaño8.Enabled = false;
                esfera8.Enabled = false;
                figura8.Enabled = false;
                Ver8.Visible = false;
                Ocultar8.Visible = false;
                del8.Visible = false;
                if (Cant_sistemas == 9)
                {
                    tamaño8.Value = 1;
                    figura8.SelectedIndex = 0;
                }
            }
            if (Cant_sistemas > 9)
            {
                tamaño9.Enabled = false;
                esfera9.Enabled = false;
                figura9.Enabled = false;
                Ver9.Visible = false;
                Ocultar9.Visible = false;
                del9.Visible = false;
                if (Cant_sistemas == 10)
                {
                    tamaño9.Value = 1;
                    figura9.SelectedIndex = 0;
                }
            }
            #endregion

            #region//ingreso nuevos datos a list
            // Back to the real count, so the loop visits rows 0 to Cantidad_Patrones - 1. With
            // zero sets it adds no row and enables no slot.
            Cant_sistemas--;
            while (i < Cant_sistemas)
            {
                ListViewItem item1 = new ListViewItem();
                ListViewItem.ListViewSubItem item2 = new ListViewItem.ListViewSubItem();

                // The row text is the stored name passed through ps.ObtenerNombre. The sub-item
                // has no text and only shows the set's colour from row i of ColoresPatrones.
                item1.Text = ps.ObtenerNombre(Patrones.NombrePatrones[i]);
                // Columns 0, 1 and 2 of ColoresPatrones are red, green and blue. Color.FromArgb
                // throws ArgumentException if any of them is outside 0 to 255.
                item2.BackColor = Color.FromArgb(Patrones.ColoresPatrones[i, 0], Patrones.ColoresPatrones[i, 1], Patrones.ColoresPatrones[i, 2]);
                item1.SubItems.Add(item2);

                listView1.Items.Add(item1);
                // With UseItemStyleForSubItems left true, the row's own style would be drawn and
                // the sub-item's BackColor ignored, so the colour cell would show blank.
                listView1.Items[listView1.Items.Count - 1].UseItemStyleForSubItems = false;
                #endregion

                #region//activacion de opciones1
                // The chain stops at i == 9, so a set at index 10 or above would get a list row
                // but no slot.
                if (i == 0)
                {
                    // The first pass hid Ver, Ocultar and del, so the steps below show them again,
                    // apart from Ocultar for a hidden set.
                    tamaño0.Enabled = true;
                    figura0.Enabled = true;
                    Ocultar0.Enabled = true;
                    Ver0.Enabled = true;
                    // Column 2 of Patron holds the visibility flag. When it is 1 both Ocultar and
                    // Ver are shown. Otherwise only Ver is shown, to bring the hidden set back.
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar0.Visible = true;
                        Ver0.Visible = true;
                    }
                    else Ver0.Visible = true;
                    del0.Visible = true;
                    tamaño0.Visible = true;
                    figura0.Visible = true;
                    // Column 4 of the set's Patron row becomes the value of tamaño0.
                    tamaño0.Value = Patrones.Patron[i, 4];
                    // Column 3 is the figure code: 0 selects item 0, 2 selects item 1 and 3
                    // selects item 2. Any other code leaves figura0's index and the esfera, cono
                    // and cilindro controls as they were. Example: a code of 2 shows cono0, hides
                    // esfera0 and selects item 1.
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera0.Visible = true;
                            figura0.SelectedIndex = 0;
                            break;
                        case 2:
                            cono0.Visible = true;
                            figura0.SelectedIndex = 1;
                            esfera0.Visible = false;
                            break;
                        case 3:
                            cilindro0.Visible = true;
                            figura0.SelectedIndex = 2;
                            cono0.Visible = false;
                            esfera0.Visible = false;
                            break;
                    }
                }
                else if (i == 1)
                {
                    // Slots 1 to 9 repeat slot 0's steps with their own controls and row i of
                    // Patron.
                    tamaño1.Enabled = true;
                    figura1.Enabled = true;
                    Ocultar1.Enabled = true;
                    Ver1.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar1.Visible = true;
                        Ver1.Visible = true;
                    }
                    else Ver1.Visible = true;
                    del1.Visible = true;
                    tamaño1.Visible = true;
                    figura1.Visible = true;
                    tamaño1.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera1.Visible = true;
                            figura1.SelectedIndex = 0;
                            break;
                        case 2:
                            cono1.Visible = true;
                            figura1.SelectedIndex = 1;
                            esfera1.Visible = false;
                            break;
                        case 3:
                            cilindro1.Visible = true;
                            figura1.SelectedIndex = 2;
                            cono1.Visible = false;
                            esfera1.Visible = false;
                            break;
                    }
                }
                else if (i == 2)
                {
                    tamaño2.Enabled = true;
                    figura2.Enabled = true;
                    Ocultar2.Enabled = true;
                    Ver2.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar2.Visible = true;
                        Ver2.Visible = true;
                    }
                    else Ver2.Visible = true;
                    del2.Visible = true;
                    tamaño2.Visible = true;
                    figura2.Visible = true;
                    tamaño2.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera2.Visible = true;
                            figura2.SelectedIndex = 0;
                            break;
                        case 2:
                            cono2.Visible = true;
                            figura2.SelectedIndex = 1;
                            esfera2.Visible = false;
                            break;
                        case 3:
                            cilindro2.Visible = true;
                            figura2.SelectedIndex = 2;
                            cono2.Visible = false;
                            esfera2.Visible = false;
                            break;
                    }
                }
                else if (i == 3)
                {
                    tamaño3.Enabled = true;
                    figura3.Enabled = true;
                    Ocultar3.Enabled = true;
                    Ver3.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar3.Visible = true;
                        Ver3.Visible = true;
                    }
                    else Ver3.Visible = true;
                    del3.Visible = true;
                    tamaño3.Visible = true;
                    figura3.Visible = true;
                    tamaño3.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera3.Visible = true;
                            figura3.SelectedIndex = 0;
                            break;
                        case 2:
                            cono3.Visible = true;
                            figura3.SelectedIndex = 1;
                            esfera3.Visible = false;
                            break;
                        case 3:
                            cilindro3.Visible = true;
                            figura3.SelectedIndex = 2;
                            cono3.Visible = false;
                            esfera3.Visible = false;
                            break;
                    }
                }
                else if (i == 4)
                {
                    tamaño4.Enabled = true;
                    figura4.Enabled = true;
                    Ocultar4.Enabled = true;
                    Ver4.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar4.Visible = true;
                        Ver4.Visible = true;
                    }
                    else Ver4.Visible = true;
                    del4.Visible = true;
                    tamaño4.Visible = true;
                    figura4.Visible = true;
                    tamaño4.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera4.Visible = true;
                            figura4.SelectedIndex = 0;
                            break;
                        case 2:
                            cono4.Visible = true;
                            figura4.SelectedIndex = 1;
                            esfera4.Visible = false;
                            break;
                        case 3:
                            cilindro4.Visible = true;
                            figura4.SelectedIndex = 2;
                            cono4.Visible = false;
                            esfera4.Visible = false;
                            break;
                    }
                }
                else if (i == 5)
                {
                    tamaño5.Enabled = true;
                    figura5.Enabled = true;
                    Ocultar5.Enabled = true;
                    Ver5.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar5.Visible = true;
                        Ver5.Visible = true;
                    }
                    else Ver5.Visible = true;
                    del5.Visible = true;
                    tamaño5.Visible = true;
                    figura5.Visible = true;
                    tamaño5.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera5.Visible = true;
                            figura5.SelectedIndex = 0;
                            break;
                        case 2:
                            cono5.Visible = true;
                            figura5.SelectedIndex = 1;
                            esfera5.Visible = false;
                            break;
                        case 3:
                            cilindro5.Visible = true;
                            figura5.SelectedIndex = 2;
                            cono5.Visible = false;
                            esfera5.Visible = false;
                            break;
                    }
                }
                else if (i == 6)
                {
                    tamaño6.Enabled = true;
                    figura6.Enabled = true;
                    Ocultar6.Enabled = true;
                    Ver6.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar6.Visible = true;
                        Ver6.Visible = true;
                    }
                    else Ver6.Visible = true;
                    del6.Visible = true;
                    tamaño6.Visible = true;
                    figura6.Visible = true;
                    tamaño6.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera6.Visible = true;
                            figura6.SelectedIndex = 0;
                            break;
                        case 2:
                            cono6.Visible = true;
                            figura6.SelectedIndex = 1;
                            esfera6.Visible = false;
                            break;
                        case 3:
                            cilindro6.Visible = true;
                            figura6.SelectedIndex = 2;
                            cono6.Visible = false;
                            esfera6.Visible = false;
                            break;
                    }
                }
                else if (i == 7)
                {
                    tamaño7.Enabled = true;
                    figura7.Enabled = true;
                    Ocultar7.Enabled = true;
                    Ver7.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar7.Visible = true;
                        Ver7.Visible = true;
                    }
                    else Ver7.Visible = true;
                    del7.Visible = true;
                    tamaño7.Visible = true;
                    figura7.Visible = true;
                    tamaño7.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera7.Visible = true;
                            figura7.SelectedIndex = 0;
                            break;
                        case 2:
                            cono7.Visible = true;
                            figura7.SelectedIndex = 1;
                            esfera7.Visible = false;
                            break;
                        case 3:
                            cilindro7.Visible = true;
                            figura7.SelectedIndex = 2;
                            cono7.Visible = false;
                            esfera7.Visible = false;
                            break;
                    }
                }
                else if (i == 8)
                {
                    tamaño8.Enabled = true;
                    figura8.Enabled = true;
                    Ocultar8.Enabled = true;
                    Ver8.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar8.Visible = true;
                        Ver8.Visible = true;
                    }
                    else Ver8.Visible = true;
                    del8.Visible = true;
                    tamaño8.Visible = true;
                    figura8.Visible = true;
                    tamaño8.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera8.Visible = true;
                            figura8.SelectedIndex = 0;
                            break;
                        case 2:
                            cono8.Visible = true;
                            figura8.SelectedIndex = 1;
                            esfera8.Visible = false;
                            break;
                        case 3:
                            cilindro8.Visible = true;
                            figura8.SelectedIndex = 2;
                            cono8.Visible = false;
                            esfera8.Visible = false;
                            break;
                    }
                }
                else if (i == 9)
                {
                    tamaño9.Enabled = true;
                    figura9.Enabled = true;
                    Ocultar9.Enabled = true;
                    Ver9.Enabled = true;
                    if (Patrones.Patron[i, 2] == 1)
                    {
                        Ocultar9.Visible = true;
                        Ver9.Visible = true;
                    }
                    else Ver9.Visible = true;
                    del9.Visible = true;
                    tamaño9.Visible = true;
                    figura9.Visible = true;
                    tamaño9.Value = Patrones.Patron[i, 4];
                    switch (Patrones.Patron[i, 3])
                    {
                        case 0:
                            esfera9.Visible = true;
                            figura9.SelectedIndex = 0;
                            break;
                        case 2:
                            cono9.Visible = true;
                            figura9.SelectedIndex = 1;
                            esfera9.Visible = false;
                            break;
                        case 3:
                            cilindro9.Visible = true;
                            figura9.SelectedIndex = 2;
                            cono9.Visible = false;
                            esfera9.Visible = false;
                            break;
                    }
                }
                #endregion
                // i moves on only after the row and its slot are done, so list row i and slot i
                // always refer to the same set.
                i++;
            }
            // One repaint after every row and slot has changed, rather than one per control.
            this.Refresh();
        }

        /// <summary>
        /// Removes every set through Patrones.QuitarPatrones and puts the list, the slots and the
        /// selection back in their empty state.
        /// </summary>
        public void Limpiar()
        {
            int Cant_sistemas;
            // The count is read before QuitarPatrones is called, so the reset below covers the
            // slots in use on entry. Unlike Actualizar_Listbox, it stops at Cantidad_Patrones - 1
            // and gives every such slot size 1 and figure 0. Example: 4 sets on entry resets slots
            // 0 to 3.
            Cant_sistemas = Patrones.Cantidad_Patrones;

            // The store is emptied before the list is cleared, so no code left here can read a row
            // whose set is still present.
            Patrones.QuitarPatrones();
            listView1.Items.Clear();

            #region//desactivacion de opciones
            if (Cant_sistemas > 0)
            {
                tamaño0.Value = 1;
                tamaño0.Enabled = false;
                figura0.SelectedIndex = 0;
                esfera0.Enabled = false;
                figura0.Enabled = false;
                Ver0.Visible = false;
                Ocultar0.Visible = false;
                del0.Visible = false;
            }
            if (Cant_sistemas > 1)
            {
                tamaño1.Value = 1;
                tamaño1.Enabled = false;
                figura1.SelectedIndex = 0;
                esfera1.Enabled = false;
                figura1.Enabled = false;
                Ver1.Visible = false;
                Ocultar1.Visible = false;
                del1.Visible = false;
            }
            if (Cant_sistemas > 2)
            {
                tamaño2.Value = 1;
                tamaño2.Enabled = false;
                figura2.SelectedIndex = 0;
                esfera2.Enabled = false;
                figura2.Enabled = false;
                Ver2.Visible = false;
                Ocultar2.Visible = false;
                del2.Visible = false;
            }
            if (Cant_sistemas > 3)
            {
                tamaño3.Value = 1;
                tamaño3.Enabled = false;
                figura3.SelectedIndex = 0;
                esfera3.Enabled = false;
                figura3.Enabled = false;
                Ver3.Visible = false;
                Ocultar3.Visible = false;
                del3.Visible = false;
            }
            if (Cant_sistemas > 4)
            {
                tamaño4.Value = 1;
                tamaño4.Enabled = false;
                figura4.SelectedIndex = 0;
                esfera4.Enabled = false;
                figura4.Enabled = false;
                Ver4.Visible = false;
                Ocultar4.Visible = false;
                del4.Visible = false;
            }
            if (Cant_sistemas > 5)
            {
                tamaño5.Value = 1;
                tamaño5.Enabled = false;
                figura5.SelectedIndex = 0;
                esfera5.Enabled = false;
                figura5.Enabled = false;
                Ver5.Visible = false;
                Ocultar5.Visible = false;
                del5.Visible = false;
            }
            if (Cant_sistemas > 6)
            {
                tamaño6.Value = 1;
                tamaño6.Enabled = false;
                figura6.SelectedIndex = 0;
                esfera6.Enabled = false;
                figura6.Enabled = false;
                Ver6.Visible = false;
                Ocultar6.Visible = false;
                del6.Visible = false;
            }
            if (Cant_sistemas > 7)
            {
                tamaño7.Value = 1;
                tamaño7.Enabled = false;
                figura7.SelectedIndex = 0;
                esfera7.Enabled = false;
                figura7.Enabled = false;
                Ver7.Visible = false;
                Ocultar7.Visible = false;
                del7.Visible = false;
            }
            if (Cant_sistemas > 8)
            {
                tamaño8.Value = 1;
                tamaño8.Enabled = false;
                figura8.SelectedIndex = 0;
                esfera8.Enabled = false;
                figura8.Enabled = false;
                Ver8.Visible = false;
                Ocultar8.Visible = false;
                del8.Visible = false;
            }
            if (Cant_sistemas > 9)
            {
                tamaño9.Value = 1;
                tamaño9.Enabled = false;
                figura9.SelectedIndex = 0;
                esfera9.Enabled = false;
                figura9.Enabled = false;
                Ver9.Visible = false;
                Ocultar9.Visible = false;
                del9.Visible = false;
            }
            #endregion

            //deseleccionar todo
            view.NoSelec();
            // With the selection cleared, sel_panel is disabled and the cursor goes back to the
            // default arrow.
            sel_panel.Enabled = false;
            this.Cursor = Cursors.Default;
        
            // Adding vp makes Panel_Proyeccion2d its parent, so vp is drawn inside that panel
            // again.
            Panel_Proyeccion2d.Controls.Add(vp);
            view.NoSelec();
            this.Refresh();
        }

        /// <summary>
        /// Copies the screen pixels under the view into a bitmap of the view's size, asks for a
        /// file name, then writes the bitmap as a JPEG.
        /// </summary>
        public void GuardarJPG()
        {
            String IMGname;
            Rectangle bounds = view.Bounds;
            // A 32-bit premultiplied ARGB bitmap receives the copy. JPEG has no alpha channel, so
            // the alpha is dropped when the file is written.
            Bitmap imagen = new Bitmap(bounds.Width, bounds.Height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            Graphics graphics = Graphics.FromImage(imagen);
            // CopyFromScreen takes screen coordinates, so the copy starts at the view's own top-left
            // corner on screen. The capture runs before the save dialog opens, so the dialog does
            // not appear in the image. Anything else covering the view at that moment does appear.
            graphics.CopyFromScreen(view.PointToScreen(Point.Empty), Point.Empty, bounds.Size);
            // Only the Graphics is released here. The bitmap is still needed for the save and is
            // disposed at the end.
            graphics.Dispose();
            // This is the name the dialog proposes. If ShowDialog throws, the catch leaves IMGname
            // at this value, and the image is saved as captura.jpg in the process's current
            // directory.
            IMGname = "captura.jpg";
            try
            {
                saveFileDialog1.Filter = "Image Files (*.jpg)|*.jpg";
                saveFileDialog1.Title = " Guardar captura de pantalla";
                saveFileDialog1.FileName = IMGname;
                // Cancel sets IMGname to null, which skips the save and writes an error line to
                // the console.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    IMGname = saveFileDialog1.FileName;
                }
                else IMGname = null;
            }
            catch (Exception e)
            {
                Console.Out.WriteLine(e.ToString());
            }
            if (IMGname != null)
                imagen.Save(IMGname, System.Drawing.Imaging.ImageFormat.Jpeg);
            else Console.Out.WriteLine("ERROR AL GUARDAR ARCHIVO");
            imagen.Dispose();
        }

        /// <summary>
        /// Loads one more set through Patrones.CargarPatronDeArchivoXLS, appends its row to the
        /// list and opens the next slot, leaving the rows and slots already shown untouched.
        /// </summary>
        public void cargar()
        {
            string nombre, s = "";
            System.Drawing.Color color;

            int id;
            ListViewItem item1;
            ListViewItem.ListViewSubItem item2 = new ListViewItem.ListViewSubItem();

            // Ten sets fill slots 0 to 9, so at ten the user gets a message and no file dialog
            // opens.
            if (Patrones.Cantidad_Patrones == 10)
                MessageBox.Show("No se pueden ingresar mas de 10 patrones");
            else
            {
                try
                {
                    // The filter is labelled as text files but matches only .xls files.
                    openFileDialog1.Filter = "Text Files (*.xls)|*.xls";
                    openFileDialog1.Title = " Abrir archivo de Datos";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        s = openFileDialog1.FileName;
                    }
                    else s = null;
                }
                catch (Exception e)
                {
                    Console.Out.WriteLine(e.ToString());
                }

                // A cancelled dialog leaves s null, so nothing is loaded, although vp is still
                // refreshed at the end.
                if (s != null)
                {
                    // The code treats -1 as no new set and adds nothing. Any other value is used
                    // as the index of the new set in NombrePatrones and ColoresPatrones.
                    id = Patrones.CargarPatronDeArchivoXLS(s);
                    if (id != -1)
                    {
                        nombre = ps.ObtenerNombre(Patrones.NombrePatrones[id]);
                        color = Color.FromArgb(Patrones.ColoresPatrones[id, 0], Patrones.ColoresPatrones[id, 1], Patrones.ColoresPatrones[id, 2]);

                        item1 = new ListViewItem();

                        // Two empty columns are added while the list has fewer than two. The
                        // Details view needs the second column so the colour sub-item can be seen.
                        if (listView1.Columns.Count < 2)
                        {
                            listView1.Columns.Add("");
                            listView1.Columns.Add("");
                        }
                      
                        item1.Text = nombre;
                        // item2 is created once per call and used for this single row, so no two
                        // rows share a sub-item.
                        item2.BackColor = color;
                        item1.SubItems.Add(item2);

                        listView1.Items.Add(item1);
                        // As in Actualizar_Listbox, the row's own style must be switched off for
                        // the colour cell to show.
                        listView1.Items[listView1.Items.Count - 1].UseItemStyleForSubItems = false;  
                        // The colour cell only appears in Details view, so the view is set on
                        // every successful load.
                        listView1.View = View.Details;

                        #region//activacion opciones
                        // The slot is chosen from Cantidad_Patrones as read after the load, not
                        // from id: a count of 3 opens slot 2. Unlike Actualizar_Listbox, Ocultar
                        // is always shown, figure index 0 is selected and tamaño keeps its current
                        // value.
                        if (Patrones.Cantidad_Patrones == 1)
                        {
                            tamaño0.Enabled = true;
                            figura0.Enabled = true;
                            Ocultar0.Enabled = true;
                            Ver0.Enabled = true;
                            Ocultar0.Visible = true;
                            Ver0.Visible = true;
                            del0.Visible = true;
                            tamaño0.Visible = true;
                            figura0.Visible = true;
                            figura0.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 2)
                        {
                            // Each later branch does the same for the slot one below its count, up
                            // to slot 9 for a count of 10.
                            tamaño1.Enabled = true;
                            figura1.Enabled = true;
                            del1.Visible = true;
                            Ocultar1.Enabled = true;
                            Ver1.Enabled = true;
                            Ocultar1.Visible = true;
                            Ver1.Visible = true;
                            tamaño1.Visible = true;
                            figura1.Visible = true;
                            figura1.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 3)
                        {
                            tamaño2.Enabled = true;
                            del2.Visible = true;
                            figura2.Enabled = true;
                            Ocultar2.Enabled = true;
                            Ver2.Enabled = true;
                            Ocultar2.Visible = true;
                            Ver2.Visible = true;
                            tamaño2.Visible = true;
                            figura2.Visible = true;
                            figura2.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 4)
                        {
                            tamaño3.Enabled = true;
                            del3.Visible = true;
                            figura3.Enabled = true;
                            Ocultar3.Enabled = true;
                            Ver3.Enabled = true;
                            Ocultar3.Visible = true;
                            Ver3.Visible = true;
                            tamaño3.Visible = true;
                            figura3.Visible = true;
                            figura3.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 5)
                        {
                            tamaño4.Enabled = true;
                            del4.Visible = true;
                            figura4.Enabled = true;
                            Ocultar4.Enabled = true;
                            Ver4.Enabled = true;
                            Ocultar4.Visible = true;
                            Ver4.Visible = true;
                            tamaño4.Visible = true;
                            figura4.Visible = true;
                            figura4.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 6)
                        {
                            tamaño5.Enabled = true;
                            del5.Visible = true;
                            figura5.Enabled = true;
                            Ocultar5.Enabled = true;
                            Ver5.Enabled = true;
                            Ocultar5.Visible = true;
                            Ver5.Visible = true;
                            tamaño5.Visible = true;
                            figura5.Visible = true;
                            figura5.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 7)
                        {
                            tamaño6.Enabled = true;
                            figura6.Enabled = true;
                            del6.Visible = true;
                            Ocultar6.Enabled = true;
                            Ver6.Enabled = true;
                            Ocultar6.Visible = true;
                            Ver6.Visible = true;
                            tamaño6.Visible = true;
                            figura6.Visible = true;
                            figura6.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 8)
                        {
                            tamaño7.Enabled = true;
                            del7.Visible = true;
                            figura7.Enabled = true;
                            Ocultar7.Enabled = true;
                            Ver7.Enabled = true;
                            Ocultar7.Visible = true;
                            Ver7.Visible = true;
                            tamaño7.Visible = true;
                            figura7.Visible = true;
                            figura7.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 9)
                        {
                            tamaño8.Enabled = true;
                            del8.Visible = true;
                            figura8.Enabled = true;
                            Ocultar8.Enabled = true;
                            Ver8.Enabled = true;
                            Ocultar8.Visible = true;
                            Ver8.Visible = true;
                            tamaño8.Visible = true;
                            figura8.Visible = true;
                            figura8.SelectedIndex = 0;
                        }
                        else if (Patrones.Cantidad_Patrones == 10)
                        {
                            tamaño9.Enabled = true;
                            figura9.Enabled = true;
                            del9.Visible = true;
                            Ocultar9.Enabled = true;
                            Ver9.Enabled = true;
                            Ocultar9.Visible = true;
                            Ver9.Visible = true;
                            tamaño9.Visible = true;
                            figura9.Visible = true;
                            figura9.SelectedIndex = 0;
                        }
                        #endregion
                    }
                }
            }
            // Runs in every case, including a full store, a cancelled dialog or a -1 from the
            // load.
            vp.Refresh();
        }

        private void grillaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips view.MostrarGrilla, then repaints so the grid appears or disappears at once.
            if (!view.MostrarGrilla)
            {
                view.MostrarGrilla = true;
            }
            else view.MostrarGrilla = false;
            this.Refresh();
        }

        private void cargarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // cargar only refreshes vp, so the form-wide Refresh repaints the list and the slots
            // as well.
            cargar();
            this.Refresh();
        }

        private void labelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle as the grid, written as a negation.
            view.MostrarLabels = !view.MostrarLabels;
            this.Refresh();
        }

        private void proyección3DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            view.Proyecciones.ActDesProy();
            this.Refresh();
        }

        /// <summary>
        /// Opens the colour dialog on a click in the list and stores the chosen colour for the set
        /// in the selected row. This relies on row index equal to set index, which holds because
        /// Actualizar_Listbox and cargar add rows in set order.
        /// </summary>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            //COLORES PATRONES
            colorDialog1.AllowFullOpen = true;
            colorDialog1.ShowHelp = true;
            // The dialog always opens on red, not on the set's current colour.
            colorDialog1.Color = Color.Red;

            Color sub_color;
            // On OK, the R, G and B bytes go into columns 0, 1 and 2 of ColoresPatrones, the
            // layout that Color.FromArgb reads back everywhere in this class.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Color Patron
                Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 0] = colorDialog1.Color.R;
                Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 1] = colorDialog1.Color.G;
                Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 2] = colorDialog1.Color.B;

                sub_color = colorDialog1.Color;
            }
            else
            {
                // On cancel, the stored colour is rebuilt from the array, so the cell is repainted
                // with the colour it already had.
                sub_color = Color.FromArgb(Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 0], Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 1], Patrones.ColoresPatrones[listView1.SelectedItems[0].Index, 2]);
            }

            // SubItems[1] is the colour cell in the second column. Index 0 is the item's own text.
            listView1.Items[listView1.SelectedItems[0].Index].SubItems[1].BackColor = sub_color;
            listView1.Items[listView1.SelectedItems[0].Index].UseItemStyleForSubItems = false;
            // The row is left unselected once the dialog closes.
            listView1.Items[listView1.SelectedItems[0].Index].Selected = false;

            this.Refresh();
        }
      
        /// <summary>
        /// Each VerN and OcultarN handler acts on set N.
        /// </summary>
        private void Ocultar0_Click(object sender, EventArgs e)
        {
            // Hiding Ocultar while Ver stays gives the same hidden state that Actualizar_Listbox
            // shows for a set whose Patron column 2 is not 1.
            Ocultar0.Visible = false;
            Patrones.OcultarPatron(0);

            // If the current selection belongs to set 0, it is cleared so that no element of a
            // hidden set stays selected.
            if (0 == Patrones.AQuePatronPertenece(view.getSeleccion()))
                view.NoSelec();
            this.Refresh();
        }

        private void Ver0_Click(object sender, EventArgs e)
        {
            // Showing Ocultar again gives the state that Actualizar_Listbox shows for a visible
            // set.
            Ocultar0.Visible = true;
            Patrones.MostrarPatron(0);
            this.Refresh();
        }

        private void Ocultar1_Click(object sender, EventArgs e)
        {
            Ocultar1.Visible = false;
            Patrones.OcultarPatron(1);

            // The same selection check as for set 0, using index 1.
            if (1 == Patrones.AQuePatronPertenece(view.getSeleccion()))
                view.NoSelec();
            this.Refresh();
        }

        private void Ver1_Click(object sender, EventArgs e)
        {
            Ocultar1.Visible = true;
            Patrones.MostrarPatron(1);
            this.Refresh();
        }

        private void Ver2_Click(object sender, EventArgs e)
        {
            Ocultar2.Visible = true;
            Patrones.MostrarPatron(2);
            this.Refresh();
        }

        private void Ocultar2_Click(object sender, EventArgs e)
        {
            Ocultar2.Visible = false;
            Patrones.OcultarPatron(2);

            if (2 == Patrones.AQuePatronPertenece(view.getSeleccion()))
                view.NoSelec();
            this.Refresh();
        }

        private void Ver3_Click(object sender, EventArgs e)
        {
            Ocultar3.Visible = true;
            Patrones.MostrarPatron(3);
            this.Refresh();
        }

        private void Ocultar3_Click(object sender, EventArgs e)
        {
            Ocultar3.Visible = false;
            Patrones.OcultarPatron(3);

            if (3 == Patrones.AQuePatronPertenece(view.getSeleccion()))
                view.NoSelec();
            this.Refresh();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The same load as the menu item, but without the form-wide Refresh.
            cargar();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // cargar refreshes vp itself; this repaints the main view as well.
            cargar();
            view.Refresh();
        }

        /// <summary>
        /// Mono's ListView raises DoubleClick only over an item, where the first click has already
        /// opened the colour dialog, so there a double-click on the list's empty part is taken from
        /// its second MouseUp: once the mouse is released, so the next click counts as a single one.
        /// </summary>
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Type.GetType("Mono.Runtime") returns non-null only when running on Mono, so on .NET
            // this handler does nothing. The test also needs two clicks and no item under the
            // pointer.
            if (e.Clicks == 2 && listView1.GetItemAt(e.X, e.Y) == null && Type.GetType("Mono.Runtime") != null)
                listView1_DoubleClick(sender, e);
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void ZoomIn_Click(object sender, EventArgs e)
        {
            // Zoom is called six times with the same string, so one click applies six times what a
            // single "Oemplus" call does. The step per click is set by the number of calls.
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            Camara.camara.Zoom("Oemplus");
            // The view is repainted once, after all six zoom steps.
            view.Refresh();
        }
        private void ZoomOut_Click(object sender, EventArgs e)
        {
            // Zoom is called six times with "OemMinus", mirroring the zoom-in button, so one click
            // applies six steps the other way.
            Camara.camara.Zoom("OemMinus");
            Camara.camara.Zoom("OemMinus");
            Camara.camara.Zoom("OemMinus");
            Camara.camara.Zoom("OemMinus");
            Camara.camara.Zoom("OemMinus");
            Camara.camara.Zoom("OemMinus");
            view.Refresh();
        }
    }
}
