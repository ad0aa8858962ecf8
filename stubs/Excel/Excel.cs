// Stand-in for Microsoft Excel driven through Microsoft.Office.Interop.Excel: the workbook is
// read with ExcelDataReader, and a cell's Text is its value as Excel shows it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public bool Visible { get; set; }

        public Workbooks Workbooks { get; } = new Workbooks();

        /// <summary>
        /// Does nothing in this stub, while Excel's Quit closes the Excel application.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Sheets hojas = new Sheets();
            using (FileStream archivo = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader lector = ExcelReaderFactory.CreateReader(archivo))
            {
                do
                {
                    List<object[]> filas = new List<object[]>();
                    while (lector.Read())
                    {
                        object[] fila = new object[lector.FieldCount];
                        for (int i = 0; i < fila.Length; i++)
                            fila[i] = lector.GetValue(i);
                        filas.Add(fila);
                    }
                    hojas.hojas[lector.Name] = new Worksheet(filas);
                } while (lector.NextResult());
            }
            return new Workbook(hojas);
        }
    }

    public class Workbook
    {
        public Sheets Sheets { get; }

        internal Workbook(Sheets hojas)
        {
            Sheets = hojas;
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        internal readonly Dictionary<string, Worksheet> hojas = new Dictionary<string, Worksheet>();

        /// <summary>
        /// Only a sheet name works as the index in this stub, so a number is looked up as a name;
        /// Excel also takes a 1-based position.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                Worksheet hoja;
                if (!hojas.TryGetValue(Index.ToString(), out hoja))
                    throw new COMException("The workbook has no sheet named " + Index);
                return hoja;
            }
        }
    }

    public class Worksheet
    {
        readonly List<object[]> filas;

        internal Worksheet(List<object[]> filas)
        {
            this.filas = filas;
        }

        /// <summary>The cell at an address such as "A1" or "AB12".</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            string direccion = Cell1.ToString().ToUpperInvariant();
            int i = 0, columna = 0;
            while (i < direccion.Length && char.IsLetter(direccion[i]))
                columna = columna * 26 + (direccion[i++] - 'A' + 1);
            int fila = int.Parse(direccion.Substring(i), CultureInfo.InvariantCulture);
            object valor = null;
            if (fila - 1 < filas.Count && columna - 1 < filas[fila - 1].Length)
                valor = filas[fila - 1][columna - 1];
            return new Range(valor);
        }
    }

    public class Range
    {
        /// <summary>The cell's text as shown: "" when empty, numbers in the current culture.</summary>
        public object Text { get; }

        internal Range(object valor)
        {
            // Unlike Excel, which applies the cell's number format, this stub just converts the
            // stored value with the current culture.
            Text = Convert.ToString(valor, CultureInfo.CurrentCulture);
        }
    }
}
