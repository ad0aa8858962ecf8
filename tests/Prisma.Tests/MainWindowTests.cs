/*
 * UI tests that open the main window with Ui.Abrir and work it as a user would, through controls,
 * menus, dialogs, mouse and key events, then check both the data structures behind it and pixels
 * captured from the 3D view and the 2D projection. Controls and fields are looked up by name with
 * Ui.C, and dialogs and message boxes are answered with Ui.Responder before the action that opens
 * them. Patterns are loaded with Ui.Cargar, which returns the messages shown. The camera's state
 * lives in the static camara fields, so zoom and turns are checked against values read at the
 * start of a test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prisma.Camara;
using Prisma.Estructuras;
using Prisma.Forms;
using Prisma.Prisma_Viewers;
using Xunit;

namespace Prisma.Tests
{
    /// <summary>One test for each task of the main window, reached as a user reaches it.</summary>
    public class MainWindowTests
    {
        static Estructura_Patron Patrones(Form1 f) { return Ui.C<Estructura_Patron>(f, "Patrones"); }
        static MyView Vista(Form1 f) { return Ui.C<MyView>(f, "view"); }
        /// <summary>
        /// Distance from the camera's eye to its centre, which zooming shortens or lengthens.
        /// </summary>
        static float Radio() { return (float)Math.Sqrt(Math.Pow(camara.eye_x - camara.centro_x, 2) + Math.Pow(camara.eye_y - camara.centro_y, 2) + Math.Pow(camara.eye_z - camara.centro_z, 2)); }
        /// <summary>
        /// Matches the view's background, so !Fondo counts every pixel drawn on it.
        /// </summary>
        static bool Fondo(Color c) { return c.R == 153 && c.G == 180 && c.B == 209; }
        /// <summary>
        /// Pure white, which the corner labels are drawn in and which vanishes once labels are
        /// turned off.
        /// </summary>
        static bool Blanco(Color c) { return c.R == 255 && c.G == 255 && c.B == 255; }
        /// <summary>
        /// Selects a tab and waits 100 ms; tab 1 holds the edit controls, tab 2 the undo button and
        /// tab 3 the 2D projection.
        /// </summary>
        static void Pestaña(Form1 f, int i) { Ui.C<TabControl>(f, "tabControl1").SelectedIndex = i; Ui.Esperar(100); }

        [Fact]
        public void Start_ShowsMenusToolStripTabsAndThePrismWithCornerLabels() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Assert.Equal(new[] { "Ver", "Patrones", "Herramientas", "Ayuda" }, Ui.C<MenuStrip>(f, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
            Assert.True(Ui.C<ToolStrip>(f, "toolStrip1").Items.Count > 10);
            Assert.Equal(4, Ui.C<TabControl>(f, "tabControl1").TabPages.Count);
            Bitmap vista = Ui.Captura(Vista(f));
            // Over a thousand white pixels show the corner labels, and over fifty thousand other
            // non-background pixels show the prism.
            Assert.True(Ui.Pixeles(vista, Blanco).Count > 1000);
            Assert.True(Ui.Pixeles(vista, c => !Fondo(c) && !Blanco(c)).Count > 50000);
        });

        [Fact]
        public void LoadPattern_ListsItsFileAndPlacesItsSamples_RefusesOtherHeadersAndAnEleventh() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            ListView lista = Ui.C<ListView>(f, "listView1");
            // ambas.xls has fractions for both representations, and the expected message keeps two
            // spaces between the words.
            Assert.Contains("both MAGNETITE  and ULVOSPINEL", Ui.Cargar(f, "ambas.xls").Single());
            Assert.Equal("ambas.xls", lista.Items[0].Text);
            // Pattern 0's swatch in the list is black, the colour its markers are drawn in.
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), lista.Items[0].SubItems[1].BackColor.ToArgb());
            // Row 0 of Patron: first sample 0, last sample 3, shown 1, shape 0, size 1, and 2 in
            // column 5, which the later loads set to 0 for magnetita.xls and 1 for
            // ulvoespinelo.xls.
            Assert.Equal(new[] { 0, 3, 1, 0, 1, 2 }, Enumerable.Range(0, 6).Select(k => P.Patron[0, k]));
            Assert.Equal("S1", P.NombresMuestras[0]);
            Assert.Equal(0.3f, P.DatosCrudos[1, 0]);
            // S1 is pure MgCr2O4: prism corner 0 under base 0.
            Assert.Equal(new[] { 150f, 0f, 0f }, new[] { P.Coordenadas.X(0, "Magnetita"), P.Coordenadas.Y(0, "Magnetita"), P.Coordenadas.Z(0, "Magnetita") });
            Assert.True(Ui.C<NumericUpDown>(f, "tamaño0").Enabled && Ui.C<PictureBox>(f, "del0").Visible);
            Assert.NotEmpty(Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));

            Assert.Equal("Invalid File Format", Ui.Cargar(f, "otros.xls").Single());
            Assert.Equal(1, P.Cantidad_Patrones);
            Assert.Single(lista.Items);

            // A double-click on the list's empty part loads as well.
            var mensajes = Ui.Responder(Ui.Ruta(Ui.C<OpenFileDialog>(f, "openFileDialog1"), Ui.Datos("magnetita.xls")), Ui.Pulsar("OK"));
            // The open dialog and the OK for the message that follows are both answered before
            // this double-click in the list's empty part.
            Ui.Evento(lista, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 2, 100, 120, 0));
            Assert.Contains("only supports MAGNETITE", mensajes.Single());
            Assert.Contains("only supports ULVOSPINEL", Ui.Cargar(f, "ulvoespinelo.xls").Single());
            Assert.Equal(new[] { 0, 1 }, new[] { P.Patron[1, 5], P.Patron[2, 5] });
            // The next two files take samples 4 to 5 and 6 to 7, following on from ambas.xls's 0
            // to 3.
            Assert.Equal(new[] { 4, 5, 6, 7 }, new[] { P.Patron[1, 0], P.Patron[1, 1], P.Patron[2, 0], P.Patron[2, 1] });
            // The second pattern's colour shows among the 2D projection's points, and the third's,
            // which has no Magnetita fractions, does not.
            Pestaña(f, 3);
            Bitmap proyeccion = Ui.Captura(Ui.C<ProyViewer>(f, "vp"));
            Assert.NotEmpty(Ui.Pixeles(proyeccion, c => c.R == 220 && c.G == 5 && c.B == 235));
            Assert.Empty(Ui.Pixeles(proyeccion, c => Math.Abs(c.R - 51) < 2 && Math.Abs(c.G - 115) < 2 && Math.Abs(c.B - 107) < 2));
            Pestaña(f, 0);

            for (int i = 3; i < 10; i++)
                Ui.Cargar(f, "magnetita.xls");
            Assert.Equal(10, lista.Items.Count);
            mensajes = Ui.Responder(Ui.Pulsar("OK"));
            Ui.Clic(f, "button8");
            // At ten patterns button8 refuses with this message, and the count stays 10.
            Assert.Equal("No se pueden ingresar mas de 10 patrones", mensajes.Single());
            Assert.Equal(10, P.Cantidad_Patrones);
        });

        [Fact]
        public void StylePattern_SizeShapeHideShowColourAndDeleteMovingTheNextOneUp() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            ListView lista = Ui.C<ListView>(f, "listView1");
            Ui.Cargar(f, "ambas.xls");
            Ui.Cargar(f, "magnetita.xls");
            // Sample 4, the first of magnetita.xls, as placed in base 0, in base 1 and on
            // projection face 1; once pattern 0 is deleted below, sample 0 must hold these same
            // values.
            float[] m1 = { P.Coordenadas.X(4, "Magnetita"), P.Coor_Base1.Y(4, "Magnetita"), P.Coordenadas.Proyecciones_M.Cara1.Y(4) };

            Ui.C<NumericUpDown>(f, "tamaño0").Value = 4;
            // The size box of row 0 writes Patron column 4.
            Assert.Equal(4, P.Patron[0, 4]);
            Ui.C<ComboBox>(f, "figura1").SelectedIndex = 2;
            // Shape index 2 is stored one higher, as 3, in column 3, and row 1's cylinder icon
            // shows it.
            Assert.Equal(3, P.Patron[1, 3]);
            Assert.True(Ui.C<PictureBox>(f, "cilindro1").Visible);

            Ui.Clic(f, "Ocultar0");
            // Column 2 is the shown flag; with pattern 0 hidden no black pixel is left, black
            // being its colour.
            Assert.Equal(0, P.Patron[0, 2]);
            Assert.Empty(Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));
            Ui.Clic(f, "Ver0");
            Assert.Equal(1, P.Patron[0, 2]);
            Assert.NotEmpty(Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));

            lista.Items[1].Selected = true;
            Ui.Responder(Ui.Pulsar("OK"));
            Ui.Evento(lista, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 30, 0));
            // With item 1 selected, a click on the list and OK in the dialog it opens set pattern
            // 1 to 255, 0, 0, stored in ColoresPatrones and on the item's swatch.
            Assert.Equal(new[] { 255, 0, 0 }, new[] { P.ColoresPatrones[1, 0], P.ColoresPatrones[1, 1], P.ColoresPatrones[1, 2] });
            Assert.Equal(Color.Red.ToArgb(), lista.Items[1].SubItems[1].BackColor.ToArgb());

            Ui.Clic(f, "del0");
            Assert.Equal(1, P.Cantidad_Patrones);
            Assert.Equal("magnetita.xls", lista.Items.Cast<ListViewItem>().Single().Text);
            // magnetita.xls moves up to row 0 with its samples renumbered 0 to 1 and keeps its
            // shown flag, shape 3, red colour, names and fractions.
            Assert.Equal(new[] { 0, 1, 1, 3 }, new[] { P.Patron[0, 0], P.Patron[0, 1], P.Patron[0, 2], P.Patron[0, 3] });
            Assert.Equal(255, P.ColoresPatrones[0, 0]);
            Assert.Equal(new[] { "M1", "M2" }, P.NombresMuestras.Take(2));
            Assert.Equal(0, P.Patron[0, 5]);
            Assert.Equal(0.1f, P.DatosCrudos[0, 3]);
            // M1 keeps its place in every base and in the projections.
            Assert.Equal(m1, new[] { P.Coordenadas.X(0, "Magnetita"), P.Coor_Base1.Y(0, "Magnetita"), P.Coordenadas.Proyecciones_M.Cara1.Y(0) });
            // Row 0's shape box follows the moved pattern, index 2 for shape 3, and row 1's delete
            // icon hides as no second pattern is left.
            Assert.Equal(2, Ui.C<ComboBox>(f, "figura0").SelectedIndex);
            Assert.False(Ui.C<PictureBox>(f, "del1").Visible);
        });

        [Fact]
        public void DeletePattern_DropsTheSelectionAndTheEditsOfItsSamples() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            MyView v = Vista(f);
            Ui.Cargar(f, "ambas.xls");
            Ui.Cargar(f, "magnetita.xls");
            v.setSeleccion(0);
            Pestaña(f, 1);
            Ui.Clic(f, "boton_edicion");
            f.tamaño_sel.Value = 2;
            Ui.Clic(f, "button3");
            // Sample 3 is the last of ambas.xls, so deleting that pattern must drop the selection
            // as well as the confirmed edit of its sample 0.
            v.setSeleccion(3);
            Pestaña(f, 0);
            Ui.Clic(f, "del0");
            Assert.Equal(-1, v.getSeleccion());
            Assert.False(f.sel_panel.Enabled);
            Assert.Empty(Ui.C<CheckedListBox>(f, "ListaModificados").Items);
            Assert.NotEmpty(Ui.Pixeles(Ui.Captura(v), c => c.R == 220 && c.G == 5 && c.B == 235));

            // Deleting the last pattern drops its samples, and a hidden pattern keeps its Ver box.
            Ui.Cargar(f, "ambas.xls");
            Ui.Clic(f, "Ocultar0");
            Ui.Clic(f, "del1");
            // With ambas.xls deleted again, only magnetita.xls's two samples remain in base 1, and
            // because it is hidden its Ver0 icon stays on show.
            Assert.Equal(2, Patrones(f).Coor_Base1.Cantidad_Datos);
            Assert.True(Ui.C<PictureBox>(f, "Ver0").Visible);
        });

        [Fact]
        public void ViewToggles_GridLabelsProjectionPlatformAndPrism() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            MyView v = Vista(f);
            // Matches the grid's grey, of which the view has no pixel until the grid is turned on.
            Func<Color, bool> gris = c => c.R == c.G && c.G == c.B && c.R > 60 && c.R < 90;
            Assert.Empty(Ui.Pixeles(Ui.Captura(v), gris));
            Ui.Clic(f, "grillaToolStripMenuItem");
            Assert.True(v.MostrarGrilla);
            Assert.NotEmpty(Ui.Pixeles(Ui.Captura(v), gris));
            Ui.Clic(f, "grillaToolStripMenuItem");

            Ui.Clic(f, "labelsToolStripMenuItem");
            Assert.False(v.MostrarLabels);
            Assert.Empty(Ui.Pixeles(Ui.Captura(v), Blanco));

            int dibujados = Ui.Pixeles(Ui.Captura(v), c => !Fondo(c)).Count;
            Ui.Clic(f, "proyección3DToolStripMenuItem");
            Assert.True(v.Proyecciones.proyectar);
            Assert.True(Ui.Pixeles(Ui.Captura(v), c => !Fondo(c)).Count > dibujados + 1000);
            Ui.Clic(f, "proyección3DToolStripMenuItem");

            Ui.Clic(f, "prismaToolStripMenuItem");
            // With labels off and no pattern loaded, hiding the prism leaves only background.
            Assert.Empty(Ui.Pixeles(Ui.Captura(v), c => !Fondo(c)));
        });

        [Fact]
        public void Camera_ButtonsMenusKeysWheelAndDragTurnAndZoomTheView() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            MyView v = Vista(f);
            float r = Radio();
            // Each ZoomIn click brings the eye 6 units closer to the centre.
            Ui.Clic(f, "ZoomIn");
            Assert.Equal(r - 6, Radio(), 2);
            Ui.Clic(f, "zoomOutToolStripMenuItem");
            Ui.Clic(f, "zoomInToolStripMenuItem");
            Ui.Clic(f, "ZoomOut");
            // The two menu items cancel each other and ZoomOut undoes ZoomIn, bringing the
            // distance back to r.
            Assert.Equal(r, Radio(), 2);

            double z = camara.alphaAngle_z, x = camara.alphaAngle_x;
            Bitmap antes = Ui.Captura(v);
            // toolStripButton2 and toolStripButton3 turn the camera about z and about x, moving
            // the white labels on screen.
            Ui.Clic(f, "toolStripButton2");
            Ui.Clic(f, "toolStripButton3");
            Assert.NotEqual(z, camara.alphaAngle_z);
            Assert.NotEqual(x, camara.alphaAngle_x);
            Assert.NotEqual(Ui.Pixeles(antes, Blanco), Ui.Pixeles(Ui.Captura(v), Blanco));
            Ui.Clic(f, "toolStripButton1");
            Ui.Clic(f, "toolStripButton4");
            // toolStripButton1 and toolStripButton4 turn it back by the same amounts, to five
            // decimal places.
            Assert.Equal(z, camara.alphaAngle_z, 5);
            Assert.Equal(x, camara.alphaAngle_x, 5);

            Ui.Evento(v, "OnKeyDown", new KeyEventArgs(Keys.Right));
            // The Right key adds 0.1 to the z angle, and the Add key brings the eye 1 unit closer.
            Assert.Equal(z + 0.1, camara.alphaAngle_z, 5);
            Ui.Evento(v, "OnKeyDown", new KeyEventArgs(Keys.Add));
            Assert.Equal(r - 1, Radio(), 2);
            Ui.Evento(v, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
            // One wheel notch of 120 moves the eye 1 unit back out, to r.
            Assert.Equal(r, Radio(), 2);
            Ui.Evento(v, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 100, 0));
            Ui.Evento(v, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 90, 100, 0));
            Ui.Evento(v, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 90, 100, 0));
            // Dragging 10 pixels left with the left button takes that 0.1 back off the z angle.
            Assert.Equal(z, camara.alphaAngle_z, 5);
        });

        [Fact]
        public void Representation_MovesMarkersAndSwitchesCaptions() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Ui.Cargar(f, "ambas.xls");
            var negros = Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro);
            Ui.Clic(f, "ulvo_button");
            Assert.Equal("Ulvoespinelo", Vista(f).Devolver_Prisma().representacion);
            Assert.Equal(new[] { "MgTiO4", "Fe2TiO4" }, new[] { Ui.C<Label>(f, "label11").Text, Ui.C<Label>(f, "label5").Text });
            // The black markers move under Ulvoespinelo and return to the same pixels once
            // Magnetita is chosen again.
            Assert.NotEqual(negros, Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));
            Ui.Clic(f, "mag_button");
            Assert.Equal("Magnetita", Vista(f).Devolver_Prisma().representacion);
            Assert.Equal(new[] { "MgFe2O4", "Fe3O4" }, new[] { Ui.C<Label>(f, "label11").Text, Ui.C<Label>(f, "label5").Text });
            Assert.True(Ui.C<ToolStripButton>(f, "mag_button").Checked && !Ui.C<ToolStripButton>(f, "ulvo_button").Checked);
            Assert.Equal(negros, Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));
        });

        [Fact]
        public void Base_MovesThePrismBaseAndTheSamples() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            Ui.Cargar(f, "ambas.xls");
            Prisma_Class prisma = Vista(f).Devolver_Prisma();
            Ui.C<RadioButton>(f, "radio_Base1").Checked = true;
            Assert.Equal(1, prisma.Base);
            Assert.False(Ui.C<RadioButton>(f, "radio_base0").Checked);
            // Sample 0 of ambas.xls, at (150, 0, 0) under base 0, moves to (150, 150, 0) under
            // base 1.
            Assert.Equal(new[] { 150f, 150f, 0f }, new[] { P.Coordenadas.X(0, "Magnetita"), P.Coordenadas.Y(0, "Magnetita"), P.Coordenadas.Z(0, "Magnetita") });
            Ui.C<RadioButton>(f, "radio_Base2").Checked = true;
            Assert.Equal(2, prisma.Base);
            // Under base 2 it takes the z of prism corner 2.
            Assert.Equal(prisma.Elemento(2, 2), P.Coordenadas.Z(0, "Magnetita"));
            Ui.C<RadioButton>(f, "radio_base0").Checked = true;
            Assert.Equal(0, prisma.Base);
            // Back in base 0, Coordenadas is the Coor_Base0 object itself.
            Assert.Same(P.Coor_Base0, P.Coordenadas);
        });

        [Fact]
        public void SelectSample_AClickOnAMarkerFillsTheSelectionTab() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            MyView v = Vista(f);
            Ui.Cargar(f, "magnetita.xls");
            // The size set here is what the selection tab's size box must show.
            Ui.C<NumericUpDown>(f, "tamaño0").Value = 6;
            // The first black pixel lies on one of the pattern's two markers, so a click there
            // selects sample 0 or 1.
            Point marcador = Ui.Pixeles(Ui.Captura(v), Ui.Negro).First();
            Ui.Evento(v, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, marcador.X, marcador.Y, 0));
            Ui.Evento(v, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, marcador.X, marcador.Y, 0));
            int s = v.getSeleccion();
            Assert.InRange(s, 0, 1);
            Assert.True(f.sel_panel.Enabled);
            Assert.Equal(P.NombresMuestras[s], f.label_nombre_muestra.Text);
            Assert.Equal("magnetita.xls", f.label_nombre.Text);
            Assert.Equal(P.DatosCrudos[s, 5].ToString(), f.Label_5.Text);
            Assert.Equal(6, f.tamaño_sel.Value);
            Assert.Equal(0, f.forma_sel.SelectedIndex);
            Assert.Equal(Color.Black.ToArgb(), f.scolor.BackColor.ToArgb());
            // The selection box is red.
            Assert.NotEmpty(Ui.Pixeles(Ui.Captura(v), c => c.R == 255 && c.G == 0 && c.B == 0));

            // A click at (2, 2), away from every marker, leaves the selection as it was.
            Ui.Evento(v, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Ui.Evento(v, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.Equal(s, v.getSeleccion());
        });

        [Fact]
        public void SelectSample_OtherPatternsKeepTheirColour_AndOneTheRepresentationHidesStaysHidden() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            MyView v = Vista(f);
            Func<Color, bool> magenta = c => c.R == 220 && c.G == 5 && c.B == 235;
            Ui.Cargar(f, "ambas.xls");
            Ui.Cargar(f, "magnetita.xls");
            Bitmap antes = Ui.Captura(v);
            Point marcador = Ui.Pixeles(antes, Ui.Negro).First();
            Ui.Evento(v, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, marcador.X, marcador.Y, 0));
            Ui.Evento(v, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, marcador.X, marcador.Y, 0));
            Assert.InRange(v.getSeleccion(), 0, 3);
            // Selecting a sample leaves every magenta pixel of magnetita.xls where it was.
            Assert.Equal(Ui.Pixeles(antes, magenta), Ui.Pixeles(Ui.Captura(v), magenta));
            // The second pattern has no Ulvoespinelo fractions, so it is not drawn there.
            Ui.Clic(f, "ulvo_button");
            Assert.InRange(v.getSeleccion(), 0, 3);
            Assert.Empty(Ui.Pixeles(Ui.Captura(v), magenta));
        });

        [Fact]
        public void EditSample_ChangesThatMarkerAlone_CancelRestores_ConfirmLists() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            MyView v = Vista(f);
            Ui.Cargar(f, "magnetita.xls");
            v.setSeleccion(0);
            Pestaña(f, 1);
            Ui.Clic(f, "boton_edicion");
            f.tamaño_sel.Value = 5;
            // The edit goes to a record in ArMod reached through Modificados, leaving the
            // pattern's own size of 1 alone.
            Assert.Equal(5, P.ArMod.DatosModificados[P.Modificados[0]].tamaño);
            Assert.Equal(1, P.Patron[0, 4]);
            Ui.Clic(f, "button2");
            // button2 cancels: the record is dropped, -1 marks the sample unedited and the size
            // box shows the pattern's size again.
            Assert.Equal(-1, P.Modificados[0]);
            Assert.Equal(0, P.ArMod.cantidad_datos);
            Assert.Equal(1, f.tamaño_sel.Value);

            Ui.Clic(f, "boton_edicion");
            f.forma_sel.SelectedIndex = 1;
            Ui.Responder(Ui.Pulsar("OK"));
            Ui.Evento(f.scolor, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Ui.Clic(f, "button3");
            Elemento_Modificado em = P.ArMod.DatosModificados[P.Modificados[0]];
            // The confirmed record holds shape index 1 as 2, the untouched size 1 and the red from
            // the colour dialog; sample 1 has no record.
            Assert.Equal(new[] { 2, 1, 255, 0, 0 }, new[] { em.forma, em.tamaño, em.R, em.G, em.B });
            Assert.Equal(-1, P.Modificados[1]);
            Assert.Equal(new object[] { "M1" }, Ui.C<CheckedListBox>(f, "ListaModificados").Items.Cast<object>());

            // Cancelling a later edit puts back what was confirmed.
            Ui.Clic(f, "boton_edicion");
            // This edit to size 7 is cancelled, restoring the confirmed shape and size and leaving
            // one record.
            f.tamaño_sel.Value = 7;
            Ui.Clic(f, "button2");
            Assert.Equal(new[] { 2, 1 }, new[] { em.forma, em.tamaño });
            Assert.Equal(1, P.ArMod.cantidad_datos);
        });

        [Fact]
        public void EditedSamples_PickingSelects_UndoAsksAndRestoresChecked() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            MyView v = Vista(f);
            CheckedListBox lista = Ui.C<CheckedListBox>(f, "ListaModificados");
            Ui.Cargar(f, "magnetita.xls");
            Pestaña(f, 1);
            foreach (int muestra in new[] { 0, 1 })
            {
                v.setSeleccion(muestra);
                Ui.Clic(f, "boton_edicion");
                f.tamaño_sel.Value = 3 + muestra;
                Ui.Clic(f, "button3");
            }
            Assert.Equal(new object[] { "M1", "M2" }, lista.Items.Cast<object>());
            Pestaña(f, 2);

            var mensajes = Ui.Responder(Ui.Pulsar("OK"));
            Ui.Clic(f, "button7");
            // With no item picked in the list, button7 reports that no sample is selected.
            Assert.Equal("Error: No sample has been selected", mensajes.Single());

            lista.SelectedIndex = 1;
            // Picking item 1 in the list selects sample 1 in the view.
            Assert.Equal(1, v.getSeleccion());
            lista.SetItemChecked(0, true);
            mensajes = Ui.Responder(Ui.Pulsar("Yes"));
            Ui.Clic(f, "button7");
            Assert.StartsWith("Do you really want to undo", mensajes.Single());
            Assert.Equal(-1, P.Modificados[0]);
            Assert.Equal(new object[] { "M2" }, lista.Items.Cast<object>());
            // After M1's record is undone, Modificados[1] still leads to M2's size-4 record, so it
            // follows that record down when the one before is removed.
            Assert.Equal(4, P.ArMod.DatosModificados[P.Modificados[1]].tamaño);

            // A later edit is listed after the ones left, and leaves them as they were.
            Pestaña(f, 1);
            v.setSeleccion(0);
            Ui.Clic(f, "boton_edicion");
            f.tamaño_sel.Value = 9;
            Ui.Clic(f, "button3");
            // The new edit of M1 is listed after M2 and leaves M2's size of 4 as it was.
            Assert.Equal(new object[] { "M2", "M1" }, lista.Items.Cast<object>());
            Assert.Equal(new[] { 9, 4 }, new[] { P.ArMod.DatosModificados[P.Modificados[0]].tamaño, P.ArMod.DatosModificados[P.Modificados[1]].tamaño });
        });

        [Fact]
        public void ClearAll_MenuRemovesPatterns_ButtonRemovesEditsToo() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Estructura_Patron P = Patrones(f);
            CheckedListBox editadas = Ui.C<CheckedListBox>(f, "ListaModificados");
            Ui.Cargar(f, "ambas.xls");
            Vista(f).setSeleccion(0);
            Pestaña(f, 1);
            Ui.Clic(f, "boton_edicion");
            f.tamaño_sel.Value = 2;
            Ui.Clic(f, "button3");
            Ui.Clic(f, "borrarTodoToolStripMenuItem");
            Assert.Equal(0, P.Cantidad_Patrones);
            Assert.Empty(Ui.C<ListView>(f, "listView1").Items);
            Assert.Equal(-1, Vista(f).getSeleccion());
            // The menu clears patterns, the list and the selection but keeps the edited-sample
            // list, while limpiar_button below clears the edits too.
            Assert.Single(editadas.Items);

            Ui.Cargar(f, "magnetita.xls");
            Ui.Clic(f, "limpiar_button");
            Assert.Equal(0, P.Cantidad_Patrones);
            Assert.Equal(0, P.ArMod.cantidad_datos);
            Assert.Empty(editadas.Items);
            Assert.Empty(Ui.Pixeles(Ui.Captura(Vista(f)), Ui.Negro));

            // What is loaded next starts afresh in every base.
            Ui.Cargar(f, "ambas.xls");
            // Sample 0 of the reloaded file is at the same base-1 place as in
            // Base_MovesThePrismBaseAndTheSamples, (150, 150, 0).
            Assert.Equal(new[] { 150f, 150f, 0f }, new[] { P.Coor_Base1.X(0, "Magnetita"), P.Coor_Base1.Y(0, "Magnetita"), P.Coor_Base1.Z(0, "Magnetita") });
        });

        [Fact]
        public void SaveImage_WritesAJpegOfTheView() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            string ruta = Path.Combine(Path.GetTempPath(), "prisma-captura.jpg");
            // Deleting first keeps a file from an earlier run from passing the checks.
            File.Delete(ruta);
            Ui.Responder(Ui.Ruta(Ui.C<SaveFileDialog>(f, "saveFileDialog1"), ruta));
            Ui.Clic(f, "toolStripButton5");
            byte[] jpeg = File.ReadAllBytes(ruta);
            // Every JPEG file starts with the bytes FF D8.
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpeg.Take(2));
            Bitmap vista = Ui.Captura(Vista(f));
            using (Bitmap imagen = new Bitmap(ruta))
            {
                Assert.Equal(Vista(f).Size, imagen.Size);
                // From its top row to its bottom row, the left half of the JPEG is the view as it
                // stands on screen, within JPEG noise.
                double diferencia = 0;
                // The left half is sampled on every second row and column, and the mean of the
                // summed R, G and B differences must stay at or under 10.
                int n = 0;
                for (int x = 0; x < vista.Width / 2; x += 2)
                    for (int y = 0; y < vista.Height; y += 2, n++)
                    {
                        Color a = vista.GetPixel(x, y), b = imagen.GetPixel(x, y);
                        diferencia += Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B);
                    }
                Assert.InRange(diferencia / n, 0, 10);
            }
        });

        [Fact]
        public void Projection2D_DrawsOutlineAndFormulas_ZoomsAndPans() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            ProyViewer vp = Ui.C<ProyViewer>(f, "vp");
            Pestaña(f, 3);
            // The 2D outline's colour, allowing G to be 127 or 128.
            Func<Color, bool> contorno = c => c.R == 0 && c.G >= 127 && c.G <= 128 && c.B == 255;
            Bitmap antes = Ui.Captura(vp);
            Assert.NotEmpty(Ui.Pixeles(antes, contorno));
            var letras = Ui.Pixeles(antes, Ui.Negro);
            Assert.NotEmpty(letras);

            Ui.Clic(f, "ZoomInP2D");
            // Each zoom button changes distancia by 45, and each pan button moves deltax or deltay
            // by 25.
            Assert.Equal(45f, vp.distancia);
            Ui.Clic(f, "ZoomOutP2D");
            Assert.Equal(0f, vp.distancia);
            Ui.Clic(f, "left_p2d");
            Assert.Equal(25f, vp.deltax);
            Assert.NotEqual(letras, Ui.Pixeles(Ui.Captura(vp), Ui.Negro));
            Ui.Clic(f, "button4");
            Ui.Clic(f, "button5");
            // button4 pans back by 25 in x and button5 pans by -25 in y, which button6 then
            // undoes, so the black formulas return to their first pixels.
            Assert.Equal(new[] { 0f, -25f }, new[] { vp.deltax, vp.deltay });
            Ui.Clic(f, "button6");
            Assert.Equal(0f, vp.deltay);
            Assert.Equal(letras, Ui.Pixeles(Ui.Captura(vp), Ui.Negro));
        });

        [Fact]
        public void About_OpensAndCloses() => Ui.Run(() =>
        {
            Form1 f = Ui.Abrir();
            Ui.Clic(f, "sobreToolStripMenuItem");
            AboutBox1 sobre = Application.OpenForms.OfType<AboutBox1>().Single();
            Assert.True(sobre.Visible);
            Assert.Contains("Prisma", sobre.Text);
            // Pressing OK on the About box closes it.
            Ui.Pulsar("OK")(sobre);
            Ui.Esperar(100);
            Assert.Empty(Application.OpenForms.OfType<AboutBox1>());
        });
    }
}
