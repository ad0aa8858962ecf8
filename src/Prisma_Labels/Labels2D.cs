/*
 * Draws eight formula text labels in OpenGL beside axis points held by a ProyViewer. The
 * constructor loads a TrueType font from a fixed Windows path and sets it to render to texture at
 * size 180 with left alignment. DibujarLabels then reads the viewer's CoordenadasEjes, deltax,
 * deltay and distancia on each call, so labels follow the viewer's current offsets. Four of the
 * labels depend on the representation string passed in.
 */
using System;
using ISE;
using CsGL.OpenGL;
using Prisma.Prisma_Viewers;

namespace Prisma.Prisma_Labels
{
    class Labels2D
    {
        int Success;
        String[] Labels;
        FTFont bitmapfont;
        int size_letter;
        ProyViewer viewer;

        public Labels2D(ProyViewer pv)
        {
            Labels = new String[8] { "FeCrO4", "MgCrO4", "MgAlO4", "FeAl2O4", "Fe2TiO4", "Mg2TiO4", "Fe2Fe3O4", "Mg2FeO2" };
            // size_letter sets the font size here and also serves as the offset unit in
            // DibujarLabels, so changing it moves the labels as well.
            size_letter = 180;
            bitmapfont = new FTFont(@"C:\WINDOWS\FONTS\ARIAL.TTF", out Success);  //C:\WINDOWS\FONTS
            bitmapfont.ftRenderToTexture(size_letter, 1);
            bitmapfont.FT_ALIGN = FTFontAlign.FT_ALIGN_LEFT;
            viewer = pv;
        }

        /// <summary>
        /// Each label is placed by pushing the matrix, translating to an axis point plus deltax and
        /// deltay at depth distancia, writing, and popping, so one label's translation never
        /// carries over to the next. With size_letter 180, right-side labels shift by 180 / 4 = 45
        /// (integer division), left-side ones by 720 or 900, and some drop by 180.
        /// </summary>
        public void DibujarLabels(String representacion)
        {
            GL.glPushMatrix();
            GL.glColor3f(0, 0, 0);
            bitmapfont.ftBeginFont();
            GL.glTranslatef(viewer.CoordenadasEjes[0, 0] + viewer.deltax + size_letter / 4, viewer.CoordenadasEjes[0, 1] + viewer.deltay - size_letter, viewer.distancia);
            bitmapfont.ftWrite("MgCr2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[1, 0] + viewer.deltax + size_letter / 4, viewer.CoordenadasEjes[1, 1] + viewer.deltay, viewer.distancia);
            bitmapfont.ftWrite("MgAl2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[2, 0] + viewer.deltax - size_letter * 4, viewer.CoordenadasEjes[2, 1] + viewer.deltay, viewer.distancia);
            bitmapfont.ftWrite("FeAl2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[3, 0] + viewer.deltax - size_letter * 4, viewer.CoordenadasEjes[3, 1] + viewer.deltay - size_letter, viewer.distancia);
            bitmapfont.ftWrite("FeCr2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[4, 0] + viewer.deltax + size_letter / 4, viewer.CoordenadasEjes[4, 1] + viewer.deltay , viewer.distancia);
            // Only the exact, case-sensitive string "Magnetita" selects the first formula; any
            // other value, null included, selects the second.
            if (representacion == "Magnetita")
                bitmapfont.ftWrite("MgFe2O4");
            else
                bitmapfont.ftWrite("MgTi2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[5, 0] + viewer.deltax - size_letter * 5, viewer.CoordenadasEjes[5, 1] + viewer.deltay, viewer.distancia);
            if (representacion == "Magnetita")
                bitmapfont.ftWrite("Fe3O4");
            else
                bitmapfont.ftWrite("FeTi2O4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[8, 0] + viewer.deltax + size_letter / 4, viewer.CoordenadasEjes[8, 1] + viewer.deltay - size_letter, viewer.distancia);
            if (representacion == "Magnetita")
                bitmapfont.ftWrite("Mg2FeO4");
            else
                bitmapfont.ftWrite("Mg2TiO4");
            GL.glPopMatrix();
            GL.glPushMatrix();
            GL.glTranslatef(viewer.CoordenadasEjes[7, 0] + viewer.deltax - size_letter * 5, viewer.CoordenadasEjes[7, 1] + viewer.deltay - size_letter, viewer.distancia);
            if (representacion == "Magnetita")
                bitmapfont.ftWrite("Fe2Fe3O4");
            else
                bitmapfont.ftWrite("Fe2TiO4");
            GL.glPopMatrix();
            // Closes the ftBeginFont call made before the first label, after all eight writes.
            bitmapfont.ftEndFont();
        }
    }
}
