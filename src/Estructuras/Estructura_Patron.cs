/*
 * Keeps loaded sample groups in contiguous index ranges over shared per-sample arrays and draws
 * them with OpenGL. A text load reads raw values into DatosCrudos and adds every sample to three
 * coordinate sets, one per base, while Coordenadas points at the set that drawing and selection
 * read. A row of Patron records a group's first and last sample plus its visibility, shape, size
 * and representation, and ColoresPatrones holds its colour. Modificados links single samples to
 * records in ArMod that override shape, size and colour. BorrarPatron keeps groups contiguous by
 * moving later samples down and rebuilding projections, so AQuePatronPertenece can find a group by
 * scanning last indices.
 */
using System;
using CsGL.OpenGL;
using System.Windows.Forms;

namespace Prisma.Estructuras
{
    class Estructura_Patron
    {
        /// <summary>
        /// One row per group: [0] first sample, [1] last sample inclusive, [2] 1 shown or 0 hidden,
        /// [3] shape (0 sphere, 2 cone, 3 cylinder when drawn), [4] size, [5] representation (0
        /// Magnetita only, 1 Ulvoespinelo only, 2 both). Groups lie back to back in sample order.
        /// </summary>
        public int[,] Patron;
        /// <summary>
        /// The load and delete methods here keep indice_patrones, the row of the last group, at
        /// Cantidad_Patrones - 1.
        /// </summary>
        public int Cantidad_Patrones;
        public int indice_patrones;
        /// <summary>
        /// The set read by drawing, selection and AQuePatronPertenece; the constructor points it at
        /// Coor_Base0, and CargarPatronDeArchivo, BorrarPatron and QuitarPatrones update all three
        /// sets alike.
        /// </summary>
        public Arreglo_Coordenadas_3D Coordenadas;
        public Arreglo_Coordenadas_3D Coor_Base0;
        public Arreglo_Coordenadas_3D Coor_Base1;
        public Arreglo_Coordenadas_3D Coor_Base2;
        public string[] NombrePatrones;
        /// <summary>
        /// Per sample: -1 for none, otherwise the index of its override record in
        /// ArMod.DatosModificados.
        /// </summary>
        public int[] Modificados;
        /// <summary>
        /// Up to 8 raw values per sample, indexed by the same sample row as the coordinates.
        /// </summary>
        public float[,] DatosCrudos;
        public string[] NombresMuestras;
        /// <summary>
        /// RGB per group row in 0 to 255, divided by 256 when passed to the materials.
        /// </summary>
        public int[,] ColoresPatrones;
        public int radioe;
        public Arreglo_Modificados ArMod;
        private Utils.ArchivoExcel Archivo;
        private Prisma_Class Prisma;
        public Estructura_Patron(Prisma_Class P)
        {
            indice_patrones = -1;
            // Patron and ColoresPatrones have 11 rows while NombrePatrones has 10.
            Patron = new int[11, 6];
            ColoresPatrones = new int[11, 3];
            Coordenadas = new Arreglo_Coordenadas_3D(P, this);
            Coor_Base0 = new Arreglo_Coordenadas_3D(P, this);
            Coor_Base1 = new Arreglo_Coordenadas_3D(P, this);
            Coor_Base2 = new Arreglo_Coordenadas_3D(P, this);
            DatosCrudos = new float[2000, 8];
            NombresMuestras = new string[2000];
            Modificados = new int[2000];
            Cantidad_Patrones = 0;
            // Default colours for group rows 0 to 9; row 10 stays all zero.
            ColoresPatrones[0, 0] = 0;
            ColoresPatrones[0, 1] = 0;
            ColoresPatrones[0, 2] = 0;
            ColoresPatrones[1, 0] = 221;
            ColoresPatrones[1, 1] = 5;
            ColoresPatrones[1, 2] = 236;
            ColoresPatrones[2, 0] = 51;
            ColoresPatrones[2, 1] = 115;
            ColoresPatrones[2, 2] = 107;
            ColoresPatrones[3, 0] = 219;
            ColoresPatrones[3, 1] = 48;
            ColoresPatrones[3, 2] = 0;
            ColoresPatrones[4, 0] = 4;
            ColoresPatrones[4, 1] = 45;
            ColoresPatrones[4, 2] = 64;
            ColoresPatrones[5, 0] = 115;
            ColoresPatrones[5, 1] = 1;
            ColoresPatrones[5, 2] = 133;
            ColoresPatrones[6, 0] = 85;
            ColoresPatrones[6, 1] = 255;
            ColoresPatrones[6, 2] = 0;
            ColoresPatrones[7, 0] = 89;
            ColoresPatrones[7, 1] = 87;
            ColoresPatrones[7, 2] = 87;
            ColoresPatrones[8, 0] = 0;
            ColoresPatrones[8, 1] = 0;
            ColoresPatrones[8, 2] = 223;
            ColoresPatrones[9, 0] = 0;
            ColoresPatrones[9, 1] = 240;
            ColoresPatrones[9, 2] = 90;
            NombrePatrones = new string[10];
            ArMod = new Arreglo_Modificados();
            Archivo = new Utils.ArchivoExcel(this);
            Coordenadas = Coor_Base0;
            Prisma = P;
        }

        public void OcultarPatron(int indexpatron)
        {
            // Samples and points of a hidden group stay in place; only the drawing methods skip
            // the group.
            Patron[indexpatron, 2] = 0;
        }
        public void MostrarPatron(int indexpatron)
        {
            Patron[indexpatron, 2] = 1;
        }
        /// <summary>
        /// Group-wide size and shape; samples linked to a record in ArMod keep the record's values
        /// when drawn.
        /// </summary>
        public void CambiarTamaño(int indexpatron, int tamaño)
        {
            Patron[indexpatron, 4] = tamaño;
        }
        public void CambiarForma(int indexpatron, int forma)
        {
            Patron[indexpatron, 3] = forma;
        }
        /// <summary>
        /// Removes group index and its samples, moving each later group up one row and each later
        /// sample down by the deleted count so ranges stay contiguous. An index outside 0 to
        /// Cantidad_Patrones - 1 changes nothing.
        /// </summary>
        public void BorrarPatron(int index)
        {
            // Deleting the only group empties the structure, as QuitarPatrones does; the general
            // block below then finds no group left.
            if (index == 0 & Cantidad_Patrones == 1)
            {
                QuitarPatrones();
            }
            if (index >= 0 & index < Cantidad_Patrones)
            {
                int desde = Patron[index, 0];
                int hasta = Patron[index, 1];
                // Modification entries of the deleted samples are released first, from the last
                // record down, so the records still to check keep their places.
                for (int r = ArMod.cantidad_datos - 1; r >= 0; r--)
                {
                    if (ArMod.DatosModificados[r].indexoriginal >= desde & ArMod.DatosModificados[r].indexoriginal <= hasta) { ArMod.BorrarElemento(r); }
                }
                // x is the writing row and y the reading row. Example with groups [0..4], [5..9],
                // [10..11] and index 1: desde 5 and hasta 9, so samples 10 and 11 move to rows 5
                // and 6. Group 1 then takes group 2's attributes with range [5..6], and every set
                // ends with 7 points.
                int x = desde;
                int y = hasta + 1;
                // Deleting the last group runs this loop no times; the counts below then end at
                // its first sample.
                for (int i = index; i < Cantidad_Patrones - 1; i++)
                {
                    Patron[i, 0] = x;
                    Patron[i, 2] = Patron[i + 1, 2];
                    Patron[i, 3] = Patron[i + 1, 3];
                    Patron[i, 4] = Patron[i + 1, 4];
                    Patron[i, 5] = Patron[i + 1, 5];
                    ColoresPatrones[i, 0] = ColoresPatrones[i + 1, 0];
                    ColoresPatrones[i, 1] = ColoresPatrones[i + 1, 1];
                    ColoresPatrones[i, 2] = ColoresPatrones[i + 1, 2];
                    NombrePatrones[i] = NombrePatrones[i + 1];
                    // y walks the old range of group i+1 while x walks its new one.
                    while (y <= Patron[i + 1, 1])
                    {
                        Modificados[x] = Modificados[y];
                        for (int k = 0; k < 8; k++)
                            DatosCrudos[x, k] = DatosCrudos[y, k];
                        NombresMuestras[x] = NombresMuestras[y];

                        // The sample moves in all three bases, not only in the one shown.
                        foreach (Arreglo_Coordenadas_3D c in new[] { Coor_Base0, Coor_Base1, Coor_Base2 })
                            for (int k = 0; k < 3; k++)
                            {
                                c.Puntos_M[x, k] = c.Puntos_M[y, k];
                                c.Puntos_U[x, k] = c.Puntos_U[y, k];
                            }

                        x++;
                        y++;
                    }
                    Patron[i, 1] = x - 1;
                }
                foreach (Arreglo_Coordenadas_3D c in new[] { Coor_Base0, Coor_Base1, Coor_Base2 })
                {
                    // x is one past the last kept sample, so it is the new point count in every
                    // set.
                    c.Cantidad_Datos = x;
                    c.indice = x - 1;
                    // The projections are made again from the moved points.
                    c.Proyecciones_M.Limpiar();
                    c.Proyecciones_U.Limpiar();
                    for (int k = 0; k < x; k++)
                    {
                        c.Proyecciones_M.Proyectar(new[] { c.Puntos_M[k, 0], c.Puntos_M[k, 1], c.Puntos_M[k, 2] });
                        c.Proyecciones_U.Proyectar(new[] { c.Puntos_U[k, 0], c.Puntos_U[k, 1], c.Puntos_U[k, 2] });
                    }
                }
                // The records of the samples that moved down follow them, and each sample is
                // linked to its record's new place.
                for (int r = 0; r < ArMod.cantidad_datos; r++)
                {
                    if (ArMod.DatosModificados[r].indexoriginal > hasta) ArMod.DatosModificados[r].indexoriginal -= hasta - desde + 1;
                    Modificados[ArMod.DatosModificados[r].indexoriginal] = r;
                }
                Cantidad_Patrones--;
                indice_patrones--;
            }
        }
        public void EliminarModificados()
        {
            int i = 0;
            while (ArMod.cantidad_datos > i)
            {
                // The records stay in ArMod with their count unchanged; only the links are
                // dropped, so these samples draw with their group's attributes again.
                Modificados[ArMod.DatosModificados[i].indexoriginal] = -1;
                i++;
            }
        }
        /// <summary>
        /// Returns the new pattern's row from the spreadsheet loader, or -1 when no label column was
        /// found, the sheet has no samples, or opening or reading fails.
        /// </summary>
        public int CargarPatronDeArchivoXLS(string NombreArchivo)
        {
            int index = -1;
            try
            {
                // The file is closed on both the normal and the error path.
                Archivo.AbrirArchivo(NombreArchivo);
                int columna = Archivo.BuscarEtiquetas();
                if (columna != -1)
                {
                    // The found label column and the current Prisma.Base go to the loader, whose
                    // result is returned as is.
                    index = Archivo.CargarDatosDeArchivo(NombreArchivo, columna, Prisma.Base);
                }
                else
                    MessageBox.Show("Invalid File Format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                Archivo.CerrarArchivo();
            }
            catch (Exception)
            {
                MessageBox.Show("Invalid File Format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Archivo.CerrarArchivo();
                index = -1;
            }
            return index;
        }
        /// <summary>
        /// Reads whitespace-separated numbers, one sample per line, into DatosCrudos starting at
        /// the current sample count, and adds each sample's point in the "Magnetita"
        /// representation to the three bases; blank lines are skipped. Returns the new group's
        /// row, or -1 for a file with no sample or on any read or parse error, which drops the
        /// group again.
        /// </summary>
        public int CargarPatronDeArchivo(string NombreArchivo)
        {
            string num = "";
            string cadena = "";
            int j = 0;
            float numero = 0;
            int k;
            bool errormsg;
            float[] dato = new float[8];
            int index = -1;
            errormsg = false;
            System.IO.StreamReader leerarchivo = null;
            try
            {
                System.IO.FileStream filestruct;
                // The StreamReader takes this stream, and its Close on either path also closes the
                // stream.
                filestruct = new System.IO.FileStream(NombreArchivo, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                leerarchivo = new System.IO.StreamReader(filestruct);
                // An empty file creates no group and leaves index at -1.
                if (leerarchivo.Peek() > -1)
                {
                    indice_patrones++;
                    // The new group starts at Coordenadas.Cantidad_Datos; each sample read raises
                    // that count by one.
                    Patron[indice_patrones, 0] = Coordenadas.Cantidad_Datos;
                    // From here index is the sample row being filled, not the group row; it starts
                    // at the group's first sample.
                    index = Patron[indice_patrones, 0];
                    Patron[indice_patrones, 2] = 1;
                    NombrePatrones[indice_patrones] = NombreArchivo;
                    Cantidad_Patrones = indice_patrones + 1;
                    // A new group is shown and drawn as spheres of size 1, in the Magnetita
                    // representation only, matching AddPoint mode 0 below.
                    Patron[indice_patrones, 4] = 1;
                    Patron[indice_patrones, 3] = 0;
                    Patron[indice_patrones, 5] = 0;
                }
                while (leerarchivo.Peek() > -1)
                {
                    k = 0;
                    cadena = leerarchivo.ReadLine();
                    if (cadena.Trim() == "") continue;
                    j = 0;
                    // Only the space character separates values, and a run of spaces ends one
                    // value. A tab is kept as part of a number, and a line starting with a space
                    // hands float.Parse an empty string. float.Parse follows the current culture
                    // and throws on such text, which reaches the catch and deletes the group.
                    while (j < cadena.Length)
                    {
                        if (cadena[j] == ' ')
                        {

                            numero = float.Parse(num);
                            dato[k] = numero;
                            // More than 8 values on a line run past dato and DatosCrudos and end
                            // the load through the catch.
                            DatosCrudos[index, k] = numero;
                            k++;
                            num = "";
                            while (j < cadena.Length && cadena[j] == ' ') { j++; }
                        }
                        else
                        {
                            num = num + cadena[j];
                            j++;
                        }
                    }
                    // A line ending in a space leaves no number after its last separator.
                    if (num != "" && num != "\n")
                    {
                        numero = float.Parse(num);
                        dato[k] = numero;
                        DatosCrudos[index, k] = numero;
                        k++;
                    }
                    num = "";
                    // Every new sample starts without an override record.
                    Modificados[index] = -1;
                    // Each sample goes into all three bases with mode 0, which computes only
                    // Puntos_M and keeps the three sets at the same count.
                    Coor_Base0.AddPoint(dato, 0, 0);
                    Coor_Base1.AddPoint(dato, 0, 1);
                    Coor_Base2.AddPoint(dato, 0, 2);
                    dato[0] = 0;
                    dato[1] = 0;
                    dato[2] = 0;
                    dato[3] = 0;
                    dato[4] = 0;
                    dato[5] = 0;
                    index++;
                }
                leerarchivo.Close();
            }
            catch (Exception)
            {
                errormsg = true;
                if (leerarchivo != null) leerarchivo.Close();
            }
            // Without an error, a begun group is kept only if at least one sample line was read. A
            // file of blank lines removes it and returns -1.
            if (!errormsg & index > -1)
            {
                if (Coordenadas.Cantidad_Datos != Patron[indice_patrones, 0])
                {
                    Patron[indice_patrones, 1] = Coordenadas.Cantidad_Datos - 1;
                }
                else
                {
                    Cantidad_Patrones--;
                    indice_patrones--;
                    return -1;
                }
                // Returns the group row, not a sample index.
                return indice_patrones;
            }
            else
            {
                // A group begun before the error is deleted again, with the points it got.
                if (index > -1)
                {
                    // Setting the last index first lets BorrarPatron move and release the samples
                    // already added.
                    Patron[indice_patrones, 1] = Coordenadas.Cantidad_Datos - 1;
                    BorrarPatron(indice_patrones);
                }
                return -1;
            }
        }

        /// <summary>
        /// Returns -1 for an index outside 0 to Coordenadas.Cantidad_Datos - 1. Because groups are
        /// contiguous and ordered, the first group whose last sample is at or past the index holds
        /// it. For example, groups [0..4] and [5..6] with sample 6 give 1.
        /// </summary>
        public int AQuePatronPertenece(int index_crudo)
        {
            int i = 0;
            bool centinela;
            int j = -1;
            centinela = false;
            if (index_crudo < Coordenadas.Cantidad_Datos && index_crudo > -1)
            {
                while (i < Cantidad_Patrones & !centinela)
                {
                    if (index_crudo <= Patron[i, 1])
                    {
                        centinela = true;
                        j = i;
                    }
                    else
                        i++;
                }
            }
            return j;
        }
        public void DibujarPatrones(int radio_esfera, Materiales.Mis_Materiales mat, uint mode, string rep)
        {
            // radio_esfera is only stored in radioe; sizes come from Patron[j, 4] or the sample's
            // record.
            radioe = radio_esfera;
            int i = 0;
            int j = 0;
            int forma, tamaño;
            GLUquadric quad = GLU.gluNewQuadric();
            GLU.gluQuadricDrawStyle(quad, GLU.GLU_FILL);
            GLU.gluQuadricOrientation(quad, GLU.GLU_OUTSIDE);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            // The colour is set for group 0 here and for group j+1 after each group, so the next
            // group drawn starts with its own colour. After the last group, row Cantidad_Patrones
            // is read.
            mat.materialPatrones(ColoresPatrones[0, 0] / 256f, ColoresPatrones[0, 1] / 256f, ColoresPatrones[0, 2] / 256f);
            while (j < Cantidad_Patrones)
            {
                // & binds tighter than |, so this is true for code 2, for code 0 with "Magnetita",
                // and for code 1 with "Ulvoespinelo".
                bool tiene_rep = (Patron[j, 5] == 2 | (rep == "Magnetita" & Patron[j, 5] == 0 | rep == "Ulvoespinelo" & Patron[j, 5] == 1));
                if (Patron[j, 2] == 1 & tiene_rep)
                {
                    i = Patron[j, 0];
                    forma = Patron[j, 3];
                    tamaño = Patron[j, 4];
                    {
                        while (i <= Patron[j, 1])
                        {
                            // Selection names are global sample indices, the same indices
                            // Seleccionar and AQuePatronPertenece take.
                            if (mode == OpenGL.GL_SELECT) OpenGL.glLoadName((uint)i);
                            OpenGL.glPushMatrix();
                            GLU.gluLookAt(Camara.camara.eye_x, Camara.camara.eye_y, Camara.camara.eye_z, Camara.camara.centro_x, Camara.camara.centro_y, Camara.camara.centro_z, 0, 0, Camara.camara.up);
                            OpenGL.glTranslatef(Coordenadas.X(i, rep), Coordenadas.Y(i, rep), Coordenadas.Z(i, rep));
                            // A sample with a record draws with the record's shape, size and
                            // colour; the group's values are put back after it.
                            if (Modificados[i] > -1)
                            {
                                forma = ArMod.DatosModificados[Modificados[i]].forma;
                                tamaño = ArMod.DatosModificados[Modificados[i]].tamaño;
                                mat.materialPatrones((float)ArMod.DatosModificados[Modificados[i]].R / 256, (float)ArMod.DatosModificados[Modificados[i]].G / 256, (float)ArMod.DatosModificados[Modificados[i]].B / 256);
                            }
                            // Shape codes other than 0, 2 and 3 draw nothing.
                            switch (forma)
                            {
                                case 0:
                                    GLU.gluSphere(quad, tamaño, 10, 10);
                                    break;
                                case 2:
                                    {
                                        OpenGL.glPushMatrix();
                                        // Cone and cylinder are 2 * tamaño tall and shifted back
                                        // by tamaño, so each is centred on the sample along local
                                        // z.
                                        OpenGL.glTranslatef(0, 0, -tamaño);
                                        GLU.gluCylinder(quad, tamaño, 0, tamaño * 2, 30, 1);
                                        OpenGL.glPopMatrix();
                                        break;
                                    }
                                case 3:
                                    {
                                        OpenGL.glPushMatrix();
                                        OpenGL.glTranslatef(0, 0, -tamaño);
                                        GLU.gluCylinder(quad, tamaño, tamaño, tamaño * 2, 30, 1);
                                        OpenGL.glPopMatrix();
                                        break;
                                    }
                            }
                            if (Modificados[i] > -1)
                            {
                                forma = Patron[j, 3];
                                tamaño = Patron[j, 4];
                                mat.materialPatrones(ColoresPatrones[j, 0] / 256f, ColoresPatrones[j, 1] / 256f, ColoresPatrones[j, 2] / 256f);
                            }
                            OpenGL.glPopMatrix();
                            i++;
                        }
                    }
                }
                j++;
                mat.materialPatrones(ColoresPatrones[j, 0] / 256f, ColoresPatrones[j, 1] / 256f, ColoresPatrones[j, 2] / 256f);
            }
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            GLU.gluDeleteQuadric(quad);
        }
        /// <summary>
        /// Empties all three bases, since every load adds its samples to each of them.
        /// </summary>
        public void QuitarPatrones()
        {
            // Names, raw values, Modificados and the records in ArMod are left as they are; the
            // next text load starts again at sample row 0.
            Cantidad_Patrones = 0;
            indice_patrones = -1;
            foreach (Arreglo_Coordenadas_3D c in new[] { Coor_Base0, Coor_Base1, Coor_Base2 })
            {
                c.Limpiar();
                c.Proyecciones_U.Limpiar();
                c.Proyecciones_M.Limpiar();
            }
        }
        /// <summary>
        /// Same as DibujarPatrones, but highlights sample seleccion.
        /// </summary>
        public void DibujarPatronesConSeleccion(int radio_esfera, Materiales.Mis_Materiales mat, uint mode, int seleccion, string rep)
        {
            radioe = radio_esfera;
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            int forma;
            int tamaño;
            int x = 0;
            int j = 0;
            GLUquadric quad = GLU.gluNewQuadric();
            GLU.gluQuadricDrawStyle(quad, GLU.GLU_FILL);
            GLU.gluQuadricOrientation(quad, GLU.GLU_OUTSIDE);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            while (j < Cantidad_Patrones)
            {
                bool tiene_rep = (Patron[j, 5] == 2 | (rep == "Magnetita" & Patron[j, 5] == 0 | rep == "Ulvoespinelo" & Patron[j, 5] == 1));
                if (Patron[j, 2] == 1 & tiene_rep)
                {
                    x = Patron[j, 0];
                    forma = Patron[j, 3];
                    tamaño = Patron[j, 4];
                    {
                        while (x <= Patron[j, 1])
                        {
                            if (mode == OpenGL.GL_SELECT) OpenGL.glLoadName((uint)x);
                            // Picks the material for this sample, from its own group.
                            if (seleccion == x)
                                mat.materialElemSeleccionado();
                            else
                                mat.materialElemNoSeleccionado(ColoresPatrones[j, 0] / 256f, ColoresPatrones[j, 1] / 256f, ColoresPatrones[j, 2] / 256f);
                            OpenGL.glPushMatrix();
                            GLU.gluLookAt(Camara.camara.eye_x, Camara.camara.eye_y, Camara.camara.eye_z, Camara.camara.centro_x, Camara.camara.centro_y, Camara.camara.centro_z, 0, 0, Camara.camara.up);
                            OpenGL.glTranslatef(Coordenadas.X(x, rep), Coordenadas.Y(x, rep), Coordenadas.Z(x, rep));
                            // A record's colour replaces the selected or unselected material
                            // chosen above.
                            if (Modificados[x] > -1)
                            {
                                forma = ArMod.DatosModificados[Modificados[x]].forma;
                                tamaño = ArMod.DatosModificados[Modificados[x]].tamaño;
                                mat.materialPatrones((float)ArMod.DatosModificados[Modificados[x]].R / 256, (float)ArMod.DatosModificados[Modificados[x]].G / 256, (float)ArMod.DatosModificados[Modificados[x]].B / 256);
                            }
                            switch (forma)
                            {
                                case 0: GLU.gluSphere(quad, tamaño, 10, 10); break;
                                case 2:
                                    {
                                        OpenGL.glPushMatrix();
                                        OpenGL.glTranslatef(0, 0, -tamaño);
                                        GLU.gluCylinder(quad, tamaño, 0, tamaño * 2, 30, 1);
                                        OpenGL.glPopMatrix();
                                        break;
                                    }
                                case 3:
                                    {
                                        OpenGL.glPushMatrix();
                                        OpenGL.glTranslatef(0, 0, -tamaño);
                                        GLU.gluCylinder(quad, tamaño, tamaño, tamaño * 2, 30, 1);
                                        OpenGL.glPopMatrix();
                                        break;
                                    }
                            }
                            if (Modificados[x] > -1)
                            {
                                // Shape and size return to the group's values after a sample with
                                // a record.
                                forma = Patron[j, 3];
                                tamaño = Patron[j, 4];
                                mat.materialElemNoSeleccionado(ColoresPatrones[0, 0] / 256f, ColoresPatrones[0, 1] / 256f, ColoresPatrones[0, 2] / 256f);
                            }
                            OpenGL.glPopMatrix();
                            x++;
                        }
                    }
                }
                j++;
            }
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            GLU.gluDeleteQuadric(quad);
        }
        /// <summary>
        /// Draws each visible group's projected points as one range, from the projector of the
        /// shown set that matches rep. Any rep other than "Magnetita" uses Proyecciones_U, and
        /// colour is set per group as in DibujarPatrones.
        /// </summary>
        public void DibujarPatronesProyectados(int radio_esfera, Materiales.Mis_Materiales mat, float factor_despegue, string rep)
        {
            int i = 0;
            mat.materialPatronesProy(ColoresPatrones[0, 0] / 256f, ColoresPatrones[0, 1] / 256f, ColoresPatrones[0, 2] / 256f);
            while (i < Cantidad_Patrones)
            {
                // Only in a representation the group has, as in DibujarPatrones.
                if (Patron[i, 2] == 1 & (Patron[i, 5] == 2 | (rep == "Magnetita" & Patron[i, 5] == 0 | rep == "Ulvoespinelo" & Patron[i, 5] == 1)))
                {
                    if (rep == "Magnetita")
                        Coordenadas.Proyecciones_M.DibujarRangoPuntosProyectados(radio_esfera, factor_despegue, Patron[i, 0], Patron[i, 1]);
                    else
                        Coordenadas.Proyecciones_U.DibujarRangoPuntosProyectados(radio_esfera, factor_despegue, Patron[i, 0], Patron[i, 1]);
                }
                i++;
                mat.materialPatronesProy(ColoresPatrones[i, 0] / 256f, ColoresPatrones[i, 1] / 256f, ColoresPatrones[i, 2] / 256f);
            }
        }
        public void Seleccionar(int elemento, string rep)
        {
            // elemento is a sample index as named in selection mode; -1 draws nothing.
            if (elemento != -1)
            {
                EstructuraCubo Area;
                int tamaño;
                if (Modificados[elemento] > -1) 
                    tamaño = ArMod.DatosModificados[Modificados[elemento]].tamaño; 
                else 
                    tamaño = Patron[AQuePatronPertenece(elemento), 4];
                // The cube gets twice the sample's size, the same extent as the cones and
                // cylinders drawn for it.
                Area = new EstructuraCubo(Coordenadas.X(elemento, rep), Coordenadas.Y(elemento, rep), Coordenadas.Z(elemento, rep), tamaño * 2);
                Area.DibujarCubo();
            }
        }
    }
}
