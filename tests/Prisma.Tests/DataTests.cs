/*
 * Unit tests for the data behind the main window: which pattern holds a sample, loading patterns
 * from spreadsheets and text files, stepping column letters, placing pure samples on prism
 * corners, removing edit records, and projecting a point onto the prism's base and unfolded faces.
 * The spreadsheet test runs inside Ui.Run and answers each load's message boxes ahead of time with
 * Ui.Responder, while the others build the structures straight from a new Prisma_Class.
 */
using System;
using System.Reflection;
using Prisma.Estructuras;
using Prisma.Prisma_Projections;
using Prisma.Utils;
using Xunit;

namespace Prisma.Tests
{
    /// <summary>The rules the window rests on: ranges, column stepping, bases, edit records, projections.</summary>
    public class DataTests
    {
        [Fact]
        public void AQuePatronPertenece_FindsTheRangeHoldingASample_AndMinusOneOutside()
        {
            Estructura_Patron P = new Estructura_Patron(new Prisma_Class());
            P.Cantidad_Patrones = 2;
            P.Patron[0, 1] = 3;
            P.Patron[1, 0] = 4;
            P.Patron[1, 1] = 5;
            P.Coordenadas.Cantidad_Datos = 6;
            // Pattern 0 spans samples 0 to 3 and pattern 1 spans 4 to 5, ends included, so 3 gives
            // 0 and 5 gives 1, while -1 and 6 lie outside both and give -1.
            Assert.Equal(new[] { -1, 0, 0, 1, 1, -1 }, Array.ConvertAll(new[] { -1, 0, 3, 4, 5, 6 }, P.AQuePatronPertenece));
        }

        [Fact]
        public void Loader_StepsColumnsPastZ_AndRefusesASheetWithoutSamples() => Ui.Run(() =>
        {
            Estructura_Patron P = new Estructura_Patron(new Prisma_Class());
            // The headers of columnas.xls start at column BA, after 52 other headers.
            var mensajes = Ui.Responder(Ui.Pulsar("OK"));
            // A load returns the index of the pattern it adds, 0 here as the first, or -1 when the
            // sheet is refused.
            Assert.Equal(0, P.CargarPatronDeArchivoXLS(Ui.Datos("columnas.xls")));
            Ui.Esperar(100);
            Assert.Contains("only supports MAGNETITE", mensajes[0]);
            Assert.Equal("C1", P.NombresMuestras[0]);
            Assert.Equal(new[] { 0.2f, 0.2f, 0.1f, 0.2f, 0.2f, 0.1f }, new[] { P.DatosCrudos[0, 0], P.DatosCrudos[0, 1], P.DatosCrudos[0, 2], P.DatosCrudos[0, 3], P.DatosCrudos[0, 4], P.DatosCrudos[0, 5] });

            MethodInfo avanzar = typeof(ArchivoExcel).GetMethod("AvanzarColumna", BindingFlags.NonPublic | BindingFlags.Instance);
            ArchivoExcel archivo = new ArchivoExcel(P);
            // AvanzarColumna is private, so it is reached by reflection; it counts in letters with
            // no zero digit, Z rolling to AA, AZ to BA, ZZ to AAA and AZZ to BAA as the last
            // letter carries into those before it.
            Assert.Equal(new[] { "B", "AA", "BA", "AAA", "BAA" }, Array.ConvertAll(new[] { "A", "Z", "AZ", "ZZ", "AZZ" }, c => (string)avanzar.Invoke(archivo, new object[] { c })));

            Assert.Equal(-1, P.CargarPatronDeArchivoXLS(Ui.Datos("vacio.xls")));
            // The empty sheet adds nothing, leaving only the pattern from columnas.xls.
            Assert.Equal(1, P.Cantidad_Patrones);

            // comas.xls writes its fractions with two-digit decimal commas, such as 0,25.
            Ui.Responder(Ui.Pulsar("OK"));
            Assert.Equal(1, P.CargarPatronDeArchivoXLS(Ui.Datos("comas.xls")));
            Ui.Esperar(100);
            int k = P.Patron[1, 0];
            Assert.Equal(new[] { 0.1f, 0.25f, 0.2f }, new[] { P.DatosCrudos[k, 0], P.DatosCrudos[k, 1], P.DatosCrudos[k, 2] });
            // ObtenerNombre keeps what follows the last slash, so a/b.xls gives b.xls, while a
            // bare name and the empty string come back as they are.
            Assert.Equal(new[] { "ambas.xls", "", "b.xls" }, Array.ConvertAll(new[] { "ambas.xls", "", "a/b.xls" }, new Prisma_Strings().ObtenerNombre));
        });

        [Fact]
        public void TextLoader_AddsASampleALineSkippingBlankOnes_AndDropsAnEmptyOrBrokenFile()
        {
            Estructura_Patron P = new Estructura_Patron(new Prisma_Class());
            string ruta = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(ruta, "");
            Assert.Equal(-1, P.CargarPatronDeArchivo(ruta));
            Assert.Equal(0, P.Cantidad_Patrones);

            // A pure MgCr2O4 sample, a blank line, and a line ending in a space.
            System.IO.File.WriteAllText(ruta, "1 0 0 0 0 0\n\n0.2 0.2 0.1 0.2 0.2 0.1 \n");
            Assert.Equal(0, P.CargarPatronDeArchivo(ruta));
            // The blank line is skipped, so the pattern spans samples 0 and 1, and base 2's store
            // holds both.
            Assert.Equal(new[] { 0, 1, 2 }, new[] { P.Patron[0, 0], P.Patron[0, 1], P.Coor_Base2.Cantidad_Datos });
            Assert.Equal(new[] { 150f, 0f, 0f }, new[] { P.Coordenadas.X(0, "Magnetita"), P.Coordenadas.Y(0, "Magnetita"), P.Coordenadas.Z(0, "Magnetita") });
            Assert.Equal(0.1f, P.DatosCrudos[1, 5]);

            System.IO.File.WriteAllText(ruta, "1 0 0 0 0 0\n0.5 x\n");
            Assert.Equal(-1, P.CargarPatronDeArchivo(ruta));
            // The broken file leaves no trace: one pattern, two placed samples and two projected
            // points, so its valid first line was dropped as well.
            Assert.Equal(new[] { 1, 2, 2 }, new[] { P.Cantidad_Patrones, P.Coordenadas.Cantidad_Datos, P.Coordenadas.Proyecciones_M.Cantidad_Puntos_Proyectados });
            System.IO.File.Delete(ruta);
        }

        [Fact]
        public void Coordenadas_RotateTheCornersWithTheBase_AndUseTitaniumFractionsUnderUlvospinel()
        {
            Prisma_Class prisma = new Prisma_Class();
            Coordenadas coordenadas = new Coordenadas(prisma);
            // puro places a sample made wholly of component k of eight, in representation rep
            // under base Base; esquina reads corner e of the prism.
            Func<int, int, int, float[]> puro = (k, rep, Base) =>
            {
                float[] dato = new float[8];
                dato[k] = 1;
                return coordenadas.CalcularCoordenada(dato, rep, Base);
            };
            Func<int, float[]> esquina = e => new[] { prisma.Elemento(e, 0), prisma.Elemento(e, 1), prisma.Elemento(e, 2) };
            // Component 0 lands on corners 0, 1 and 2 under bases 0, 1 and 2, and components 3 and
            // 4 land on corners 4 and 3 under bases 1 and 2.
            Assert.Equal(esquina(0), puro(0, 0, 0));
            Assert.Equal(esquina(1), puro(0, 0, 1));
            Assert.Equal(esquina(2), puro(0, 0, 2));
            Assert.Equal(esquina(4), puro(3, 0, 1));
            Assert.Equal(esquina(3), puro(4, 0, 2));
            // In representation 1, components 6 and 7 land on corners 2 and 5, while component 2
            // adds nothing and gives the origin.
            Assert.Equal(esquina(2), puro(6, 1, 0));
            Assert.Equal(esquina(5), puro(7, 1, 0));
            Assert.Equal(new float[3], puro(2, 1, 0));
        }

        [Fact]
        public void ArregloModificados_RemovalShiftsLaterRecordsDown_AndIgnoresIndicesOutside()
        {
            Arreglo_Modificados ar = new Arreglo_Modificados();
            Elemento_Modificado a = new Elemento_Modificado(), b = new Elemento_Modificado(), c = new Elemento_Modificado();
            Assert.Equal(new[] { 0, 1, 2 }, new[] { ar.AddDatoModificado(a), ar.AddDatoModificado(b), ar.AddDatoModificado(c) });
            // Removing record 0 moves b and c down to 0 and 1; index 2 is then past the end and -1
            // before the start, so those calls change nothing.
            ar.BorrarElemento(0);
            ar.BorrarElemento(2);
            ar.BorrarElemento(-1);
            Assert.Equal(2, ar.cantidad_datos);
            Assert.Same(b, ar.DatosModificados[0]);
            Assert.Same(c, ar.DatosModificados[1]);
            ar.BorrarUltimo();
            Assert.Equal(1, ar.cantidad_datos);
        }

        [Fact]
        public void Proyectar_LaysAPointOnTheBaseAndTheFourUnfoldedFaces()
        {
            Estructura_Proyeccion p = new Estructura_Proyeccion(new Prisma_Class());
            p.Proyectar(new[] { 30f, 40f, 20f });
            // y1 = (150 - 20 + 40) / 2 = 85, and the slant from 85 to 150 is 65 / sin 45°.
            float segmento = (float)(65 / Math.Sin(Math.PI / 4));
            Assert.Equal(new[] { 30f, 40f }, new[] { p.Base.X(0), p.Base.Y(0) });
            // Faces 1 and 3 unfold along y, beyond 150 and below 0, by the same slant length of
            // about 91.92, keeping x at 30.
            Assert.Equal(new[] { 30f, 150 + segmento }, new[] { p.Cara1.X(0), p.Cara1.Y(0) });
            // Faces 2 and 4 unfold along x, laying the height 20 off below 0 as -20 and beyond 150
            // as 170, keeping y at 40.
            Assert.Equal(new[] { -20f, 40f }, new[] { p.Cara2.X(0), p.Cara2.Y(0) });
            Assert.Equal(new[] { 30f, -segmento }, new[] { p.Cara3.X(0), p.Cara3.Y(0) });
            Assert.Equal(new[] { 170f, 40f }, new[] { p.Cara4.X(0), p.Cara4.Y(0) });
            Assert.Equal(1, p.Cantidad_Puntos_Proyectados);
        }
    }
}
