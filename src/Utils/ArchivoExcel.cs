/*
 * Reads spinel composition data from a hidden Excel instance into the Estructura_Patron given to
 * the constructor. A caller opens a workbook with AbrirArchivo, which binds the worksheet named
 * Hoja1. BuscarEtiquetas then scans header row 1 for the label columns, judges the decimal
 * separator and returns which representation the file supports. CargarDatosDeArchivo takes that
 * code and appends every data row to Patrones as one new pattern. CerrarArchivo closes the
 * workbook without saving, quits Excel and clears the remembered columns so another file can be
 * read; the column letters and separator flag are the state carried between these calls.
 */
using System;

using Microsoft.Office.Interop.Excel;

namespace Prisma.Utils
{
    class ArchivoExcel
    {
        private Microsoft.Office.Interop.Excel.Application _xlApp;
        private Microsoft.Office.Interop.Excel.Workbook xlLibro;
        private Microsoft.Office.Interop.Excel.Worksheet xlHoja1;
        private Microsoft.Office.Interop.Excel.Sheets xlHojas;
        /// <summary>
        /// True when the data use a decimal point. BuscarEtiquetas sets it only when a label set is
        /// complete, and CerrarArchivo does not reset it.
        /// </summary>
        private bool separa_punto;
        /// <summary>
        /// Column letters of each label in row 1, or empty when the label was not found. FeFe2O4
        /// holds the column headed Fe3O4.
        /// </summary>
        private string sample, MgAl2O4, FeAl2O4, 
            MgCr2O4, MgFe2O4, MgTiO4, FeCr2O4, FeFe2O4, Fe2TiO4;
        /// <summary>
        /// Last worksheet row read as data by CargarDatosDeArchivo, or 0 before loading and after
        /// closing.
        /// </summary>
        private int ultima_fila;

        private Prisma.Estructuras.Estructura_Patron Patrones;



        public ArchivoExcel(Estructuras.Estructura_Patron P)
        {
            sample = "";
            MgAl2O4 = "";
            FeAl2O4 = "";
            MgCr2O4 = "";
            MgFe2O4 = "";
            MgTiO4 = "";
            FeCr2O4 = "";
            FeFe2O4 = "";
            Fe2TiO4 = "";
            ultima_fila = 0;

            Patrones = P;
            separa_punto = false;
        }
        /// <summary>
        /// Returns the Excel column after c, counting like a base-26 odometer: B becomes C, Z
        /// becomes AA, AZ becomes BA and ZZ becomes AAA. Letters are compared against 'Z', so this
        /// works on upper-case names.
        /// </summary>
        private string AvanzarColumna(string c)
        {
            int i;
            char[] a;
            int s;
            string temp;
            bool sale = false;
            s = c.Length;
            // The spare slot lets the name grow by one letter when every letter rolls over.
            a = new char[s + 1];
            for (int j = 0; j < s; j++)
                a[j] = c[j];
            if (s == 1)
            {
                if (c!="Z")
                    c = Char.ConvertFromUtf32(c[0] + 1);
                else
                    c = "AA";
                
            }
            else
            {
                if (a[s - 1] < 'Z')
                {
                    temp = Char.ConvertFromUtf32(a[s - 1] + 1);
                    a[s - 1] = temp[0];
                }
                else
                {
                    // Carry: walk leftwards from the last letter, turning each letter past Z into
                    // A, until one increments without overflow. Index 0 is left for the check
                    // below.
                    i = s - 1;
                    while (i > 0 & !sale)
                    {
                        temp = Char.ConvertFromUtf32(a[i] + 1);
                        a[i] = temp[0];
                        if (a[i] > 'Z')
                        {
                            a[i] = 'A';
                        }
                        else
                            sale = true;
                        i--;
                    }
                    // Every letter after the first overflowed, so the carry reaches the first one.
                    // ZZ gives AA plus an extra A, that is AAA, while AZ only bumps A to B, giving
                    // BA.
                    if (i == 0 & !sale)
                    {
                        if (a[i] >= 'Z')
                        {
                            a[i] = 'A';
                            a[s] = 'A';
                            s++;
                        }
                        else
                        {
                            temp = Char.ConvertFromUtf32(a[0] + 1);
                            a[0] = temp[0];
                        }
                    }
                }
                c = "";
                for (int j = 0; j < s; j++)
                    c = c + a[j];
            }
            return c;
        }
        /// <summary>
        /// Scans header row 1 from column A rightwards, recording the column of each known label.
        /// It stops at the first blank header or as soon as either label set is complete, so labels
        /// after a blank cell are never seen. Returns 0 for the magnetite set, 1 for the ulvospinel
        /// set, 2 when both are present and -1 otherwise.
        /// </summary>
        public int BuscarEtiquetas()
        {
            string rango;
            string col = "A"; string fila = "1";
            rango = col + fila;
            string temp;
            bool completo_mag = false, completo_ulv = false;
            temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
            while ((!completo_mag | !completo_ulv) & temp != "")
            {
                if (temp == "sample") { sample = col; }
                else if (temp == "MgAl2O4") { MgAl2O4 = col; }
                else if (temp == "FeAl2O4") { FeAl2O4 = col; }
                else if (temp == "MgCr2O4") { MgCr2O4 = col; }
                else if (temp == "MgFe2O4") { MgFe2O4 = col; }
                else if (temp == "MgTiO4") { MgTiO4 = col; }
                else if (temp == "FeCr2O4") { FeCr2O4 = col; }
                else if (temp == "Fe3O4") { FeFe2O4 = col; }
                else if (temp == "Fe2TiO4") { Fe2TiO4 = col; }
                col = AvanzarColumna(col);
                rango = col + fila;
                temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                // The magnetite set needs MgFe2O4 and Fe3O4, and the ulvospinel set needs MgTiO4
                // and Fe2TiO4. Both also need sample, MgAl2O4, FeAl2O4, MgCr2O4 and FeCr2O4.
                completo_mag = (sample != "" & MgAl2O4 != "" & FeAl2O4 != ""
                    & MgCr2O4 != "" & MgFe2O4 != "" & FeCr2O4 != "" & FeFe2O4 != "");
                //el cuarto caso es para fuentes que solo tengan rep de ulvoespinel
                completo_ulv = (sample != "" & MgAl2O4 != "" & FeAl2O4 != ""
                    & MgCr2O4 != "" & MgTiO4 != "" 
                    & FeCr2O4 != "" & Fe2TiO4 != "");

            }

            if (completo_mag | completo_ulv)
            {
                // The separator is judged from one cell, the first FeAl2O4 value in row 2 (column
                // C gives C2). A comma there means decimal commas for the whole sheet.
                temp = xlHoja1.get_Range (FeAl2O4 + 2, System.Reflection.Missing.Value).Text.ToString();
                if (temp.IndexOf(",") > -1)
                {
                    separa_punto = false;
                }
                else
                    separa_punto = true;
            }
            if (completo_mag&completo_ulv)
                return 2;
            else if (completo_mag) 
                return 0;
            else if (completo_ulv) 
                return 1;
            else return -1;
        }
        /// <summary>
        /// Reads rows from 2 down until the "sample" column is empty. It returns -1 without touching
        /// Patrones when row 2 has no sample, and otherwise returns the new pattern index. The rep
        /// argument follows the codes from BuscarEtiquetas: 0 reads MgFe2O4 and Fe3O4, 1 reads
        /// MgTiO4 and Fe2TiO4, and 2 reads both.
        /// </summary>
        public int CargarDatosDeArchivo(string NombreArchivo, int rep, int Base)
        {
            int fila = 2;
            string rango, temp;
            int primer_off = 0;
            float[] datos = new float[8];
            // With decimal commas, as BuscarEtiquetas judged, the comma is read as the decimal
            // point.
            System.Globalization.NumberFormatInfo formato = new System.Globalization.NumberFormatInfo();
            if (!separa_punto) { formato.NumberDecimalSeparator = ","; formato.NumberGroupSeparator = "."; }
            ultima_fila = 0;
            rango = sample + fila;
            temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
            if (temp != "")
            {
                // Registers the next pattern slot. Its column 0 is the offset in the per-sample
                // arrays where its rows begin, taken from Coordenadas.Cantidad_Datos, and
                // primer_off walks forward from there one row at a time.
                Patrones.indice_patrones++;
                Patrones.Patron[Patrones.indice_patrones, 0] = Patrones.Coordenadas.Cantidad_Datos;
                primer_off = Patrones.Patron[Patrones.indice_patrones, 0];
                Patrones.Patron[Patrones.indice_patrones, 2] = 1;
                Patrones.NombrePatrones[Patrones.indice_patrones] = NombreArchivo;
                Patrones.Cantidad_Patrones = Patrones.indice_patrones + 1;
                //active
                Patrones.Patron[Patrones.indice_patrones, 4] = 1;
                Patrones.Patron[Patrones.indice_patrones, 3] = 0;

                while (temp != "")
                {
                    // Each row goes into DatosCrudos at the same offset. Slots 0 MgCr2O4, 1
                    // MgAl2O4, 3 FeCr2O4 and 4 FeAl2O4 are read for every rep; 2 MgFe2O4 and 5
                    // Fe3O4 only for rep 0 or 2; 6 MgTiO4 and 7 Fe2TiO4 only for rep 1 or 2. Text
                    // gives the cell as displayed, and an empty or non-numeric cell makes
                    // float.Parse throw after the pattern has already been registered.
                    Patrones.NombresMuestras[primer_off] = temp;
                    rango = MgCr2O4 + fila.ToString();
                    temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                    datos[0] = float.Parse(temp, formato);
                    Patrones.DatosCrudos[primer_off, 0] = datos[0];

                    rango = MgAl2O4 + fila;
                    temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                    datos[1] = float.Parse(temp, formato);
                    Patrones.DatosCrudos[primer_off, 1] = datos[1];

                    rango = FeCr2O4 + fila;
                    temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                    datos[3] = float.Parse(temp, formato);
                    Patrones.DatosCrudos[primer_off, 3] = datos[3];

                    rango = FeAl2O4 + fila;
                    temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                    datos[4] = float.Parse(temp, formato);
                    Patrones.DatosCrudos[primer_off, 4] = datos[4];

                    if (rep == 0 | rep == 2)
                    {
                        rango = MgFe2O4 + fila;
                        temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                        datos[2] = float.Parse(temp, formato);
                        Patrones.DatosCrudos[primer_off, 2] = datos[2];

                        rango = FeFe2O4 + fila;
                        temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                        datos[5] = float.Parse(temp, formato);
                        Patrones.DatosCrudos[primer_off, 5] = datos[5];
                    }

                    if (rep == 1 | rep == 2)
                    {
                        rango = MgTiO4 + fila;
                        temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                        datos[6] = float.Parse(temp, formato);
                        Patrones.DatosCrudos[primer_off, 6] = datos[6];

                        rango = Fe2TiO4 + fila;
                        temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                        datos[7] = float.Parse(temp, formato);
                        Patrones.DatosCrudos[primer_off, 7] = datos[7];
                    }
                    // The same values and rep code go to each of the three coordinate bases,
                    // numbered 0, 1 and 2.
                    Patrones.Coor_Base0.AddPoint(datos, rep, 0);
                    Patrones.Coor_Base1.AddPoint(datos, rep, 1);
                    Patrones.Coor_Base2.AddPoint(datos, rep, 2);
                    Patrones.Modificados[primer_off] = -1;

                    datos[0] = 0;
                    datos[1] = 0;
                    datos[2] = 0;
                    datos[3] = 0;
                    datos[4] = 0;
                    datos[5] = 0;
                    primer_off++;

                    // The loop ends at the first row whose sample cell is empty, so a blank row
                    // ends the data even if more rows follow it.
                    fila++;
                    rango = sample + fila.ToString();
                    temp = xlHoja1.get_Range(rango, System.Reflection.Missing.Value).Text.ToString();
                }
                ultima_fila = fila - 1;
                // Column 1 is read from Cantidad_Datos after the rows were added, minus one.
                // Column 5 keeps the rep code the rows were read with.
                Patrones.Patron[Patrones.indice_patrones, 1] = Patrones.Coordenadas.Cantidad_Datos - 1;
                Patrones.Patron[Patrones.indice_patrones, 5] = rep;
                // The notice is shown before returning. Any rep other than 0 or 1 gets the
                // both-representations message.
                if (rep == 0)
                {
                    System.Windows.Forms.MessageBox.Show("The loaded pattern only supports MAGNETITE  representation", "Advertencia",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else if (rep == 1)
                {
                    System.Windows.Forms.MessageBox.Show("The loaded pattern only supports ULVOSPINEL representation ", "Advertencia",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
                else
                    System.Windows.Forms.MessageBox.Show("The loaded pattern supports both MAGNETITE  and ULVOSPINEL representations ", "Advertencia",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                return Patrones.indice_patrones;
            }
            else
                return -1;
        }
        /// <summary>
        /// Releases one COM reference and swallows any exception the release raises. Setting o to
        /// null clears only this parameter, so the caller's field keeps its reference.
        /// </summary>
        void Liberar(object o)
        {
            ///to get rid of ex2010
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
            }
            catch { }
            finally
            {
                o = null;
            }
        }

        /// <summary>
        /// Tears down in order: the worksheet reference, then the workbook closed with SaveChanges
        /// false so edits are discarded, the sheet collection and the workbook. Excel is quit
        /// before its own reference is released. The label columns and ultima_fila are cleared
        /// afterwards because BuscarEtiquetas only fills the labels it finds; stale letters from a
        /// previous file would otherwise count as found.
        /// </summary>
        public void CerrarArchivo()
        {
            Liberar(xlHoja1);
            // A workbook that failed to open is not there to close; the application still quits.
            if (xlLibro != null) xlLibro.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            Liberar(xlHojas);
            Liberar(xlLibro);
            _xlApp.Quit();
            Liberar(_xlApp);
            sample = "";
            MgAl2O4 = "";
            FeAl2O4 = "";
            MgCr2O4 = "";
            MgFe2O4 = "";
            MgTiO4 = "";
            FeCr2O4 = "";
            FeFe2O4 = "";
            Fe2TiO4 = "";
            ultima_fila = 0;
        }
        /// <summary>
        /// Starts a new hidden Excel instance on each call and opens fileName with every optional
        /// argument left at its default. Only the sheet named Hoja1 is used, and indexing a
        /// workbook that lacks that name fails here.
        /// </summary>
        public void AbrirArchivo(string fileName)
        {
            // Forces en-US text for the cells read in CargarDatosDeArchivo, so this must run before
            // loading data. The rest of the thread also keeps this culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            _xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            _xlApp.Visible = false;
            // Cleared first so that, if Open throws, xlLibro stays null for CerrarArchivo.
            xlLibro = null;
            xlLibro = _xlApp.Workbooks.Open(fileName,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                System.Reflection.Missing.Value, System.Reflection.Missing.Value);

            xlHojas = xlLibro.Sheets;
            xlHoja1 = (Microsoft.Office.Interop.Excel.Worksheet)xlHojas["Hoja1"];

        }
    }
}
