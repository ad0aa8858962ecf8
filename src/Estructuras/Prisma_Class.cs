/*
 * Builds the six vertices of a triangular prism whose two equilateral triangular ends lie at x = 0
 * and x = escala3d, and draws it with OpenGL as edges, blended faces, a line grid on two faces and
 * a triangular cut at a chosen x. Every drawing method pushes the matrix, applies gluLookAt with
 * the eye, target and up values from camara, draws, then pops. This keeps the camera transform
 * from piling up between calls. The vertex table is filled in the constructor and read by every
 * drawing method. Changing escala3d afterwards leaves the vertices as they are unless initPrisma
 * runs again.
 */
using System;
using CsGL.OpenGL;
using Prisma.Camara;

namespace Prisma.Estructuras
{
    class Prisma_Class
    {
        /// <summary>
        /// Six rows, one per vertex, each with three columns for x, y and z. Rows 0 to 2 form the
        /// triangle at x = escala3d and rows 3 to 5 the matching triangle at x = 0, so rows n and n
        /// + 3 differ only in x.
        /// </summary>
        float[,] Prisma;
        public int escala3d;
        /// <summary>
        /// Middle of the prism's bounding box, set by CalcularCentro from the vertex table.
        /// </summary>
        public float centro_x, centro_y, centro_z;
        public String representacion;
        public int Base;
        public Prisma_Class()
        {
            // escala3d must be set before initPrisma, which reads it for every coordinate.
            // CalcularCentro must come after initPrisma because it reads the filled table.
            escala3d = 150;
            representacion = "Magnetita";
            Prisma = new float[6, 3];
            initPrisma();
            this.CalcularCentro();
            Base = 0;
        }
        /// <summary>
        /// Returns the array itself, not a copy, so writes by the caller change the vertices the
        /// drawing methods use.
        /// </summary>
        public float[,] DevolverPrisma()
        {
            return Prisma;
        }
        /// <summary>
        /// With escala3d = 150 each triangle has side 150 and height sqrt(3)/2 * 150 ≈ 129.9.
        /// Vertex 2 is (150, 75, 129.9) and vertex 5 is (0, 75, 129.9), the apexes above edges 0-1
        /// and 3-4, which lie on z = 0.
        /// </summary>
        protected void initPrisma()
        {
            Prisma[0, 0] = escala3d; Prisma[0, 1] = 0; Prisma[0, 2] = 0;
            Prisma[1, 0] = escala3d; Prisma[1, 1] = escala3d; Prisma[1, 2] = 0;
            Prisma[2, 0] = escala3d; Prisma[2, 1] = 0.5f * escala3d; Prisma[2, 2] = (float)(Math.Sqrt(3) / 2 * escala3d);
            Prisma[3, 0] = 0; Prisma[3, 1] = 0; Prisma[3, 2] = 0;
            Prisma[4, 0] = 0; Prisma[4, 1] = escala3d; Prisma[4, 2] = 0;
            Prisma[5, 0] = 0; Prisma[5, 1] = 0.5f * escala3d; Prisma[5, 2] = (float)(Math.Sqrt(3) / 2 * escala3d);
        }
        /// <summary>
        /// x is the vertex row (0 to 5) and y is the coordinate column (0 = x, 1 = y, 2 = z);
        /// indices outside those ranges throw IndexOutOfRangeException.
        /// </summary>
        public float Elemento(int x, int y)
        {
            return Prisma[x, y];
        }
        public void DibujarGrilla()
        {
            // Steps are one tenth of the prism's size, so with escala3d = 150 lines fall at 15,
            // 30, ... 135, and each loop skips the outline lines at 0 and 150.
            float spaceX = Prisma[0, 0] / 10.0f;


            // GL_ALWAYS lets the grid draw over whatever is already in the depth buffer; this
            // method does not set the depth function back.
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glPushMatrix();
            GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
            OpenGL.glBegin(OpenGL.GL_LINES);

            // Lines parallel to y on the bottom face z = 0, made by shifting edge 4-3 along x.
            for (int i = 1; i < 10; i++)
            {
                OpenGL.glVertex3f(Prisma[4, 0] + spaceX, Prisma[4, 1], Prisma[4, 2]);
                OpenGL.glVertex3f(Prisma[3, 0] + spaceX, Prisma[3, 1], Prisma[3, 2]);
                spaceX += Prisma[0, 0] / 10.0f;
            }


            // Lines parallel to x on z = 0, running from x = escala3d to x = 0 at each step of y.
            spaceX = Prisma[4, 1] / 10.0f;
            for (int i = 1; i < 10; i++)
            {
                OpenGL.glVertex3f(Prisma[0, 0], Prisma[0, 1] + spaceX, Prisma[0, 2]);
                OpenGL.glVertex3f(Prisma[3, 0], Prisma[3, 1] + spaceX, Prisma[3, 2]);
                spaceX += Prisma[4, 1] / 10.0f;
            }

            // One tenth of the vector from vertex 3 (the origin) to vertex 5, here (0, 7.5,
            // ≈12.99). Adding i steps to vertices 0 and 3 climbs the slanted face 0-3-5-2, giving
            // lines parallel to x on it.
            float xg = Prisma[5, 0] / 10.0f;
            float yg = Prisma[5, 1] / 10.0f;
            float zg = Prisma[5, 2] / 10.0f;
            for (int i = 1; i < 10; i++)
            {
                OpenGL.glVertex3f(Prisma[0, 0] + xg * i, Prisma[0, 1] + yg * i, Prisma[0, 2] + zg * i);
                OpenGL.glVertex3f(Prisma[3, 0] + xg * i, Prisma[3, 1] + yg * i, Prisma[3, 2] + zg * i);
            }

            // Lines at fixed x from vertex 5 down to vertex 3, crossing the same slanted face the
            // other way.
            spaceX = Prisma[0, 0] / 10.0f;
            for (int i = 1; i < 10; i++)
            {
                OpenGL.glVertex3f(Prisma[5, 0] + spaceX, Prisma[5, 1], Prisma[5, 2]);
                OpenGL.glVertex3f(Prisma[3, 0] + spaceX, Prisma[3, 1], Prisma[3, 2]);
                spaceX += Prisma[0, 0] / 10.0f;
            }

            OpenGL.glEnd();
            OpenGL.glPopMatrix();
        }
        /// <summary>
        /// Draws the nine edges as lines with blending off, then the five faces as quads with
        /// blending on. Each triangular end is sent as a quad whose fourth vertex repeats the
        /// first.
        /// </summary>
        public void DibujarPrisma()
        {
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glPushMatrix();
            GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
            // Vertex pairs give edges 0-1, 1-2, 0-2, 1-4, 0-3, 4-3, 3-5, 5-4 and 5-2.
            OpenGL.glBegin(OpenGL.GL_LINES);
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glEnd();
            // glLineWidth cannot run between glBegin and glEnd, so this sets the width only for
            // later line drawing.
            OpenGL.glLineWidth(1.0f);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            // Quads in order: slanted face 0-2-5-3, bottom 0-1-4-3, slanted face 1-2-5-4, end
            // 0-1-2 and end 3-4-5. Blending stays enabled after return.
            OpenGL.glBegin(OpenGL.GL_QUADS);
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(1, 0), this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(this.Elemento(2, 0), this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(this.Elemento(0, 0), this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glVertex3f(this.Elemento(4, 0), this.Elemento(4, 1), this.Elemento(4, 2));
            OpenGL.glVertex3f(this.Elemento(5, 0), this.Elemento(5, 1), this.Elemento(5, 2));
            OpenGL.glVertex3f(this.Elemento(3, 0), this.Elemento(3, 1), this.Elemento(3, 2));
            OpenGL.glEnd();
            OpenGL.glPopMatrix();
        }
        /// <summary>
        /// Halves the largest x, y and z in the table. Because every minimum is 0, that is the
        /// bounding-box middle: (75, 75, ≈64.95) for escala3d = 150.
        /// </summary>
        void CalcularCentro()
        {
            centro_x = Prisma[0,0] / 2;
            centro_y = Prisma[1,1] / 2;
            centro_z = Prisma[2,2] / 2;
        }

        /// <summary>
        /// Every slice across the x axis is the same triangle, so the y and z of vertices 0, 1 and
        /// 2 are reused with x swapped in, and vertex 0 repeats to close the quad. x is not
        /// clamped, so a value outside 0 to escala3d draws the triangle outside the prism.
        /// </summary>
        public void DibujarCorteSeleccion(float x)
        {
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glPushMatrix();
            GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            OpenGL.glBegin(OpenGL.GL_QUADS);
            OpenGL.glVertex3f(x, this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glVertex3f(x, this.Elemento(1, 1), this.Elemento(1, 2));
            OpenGL.glVertex3f(x, this.Elemento(2, 1), this.Elemento(2, 2));
            OpenGL.glVertex3f(x, this.Elemento(0, 1), this.Elemento(0, 2));
            OpenGL.glEnd();
            OpenGL.glPopMatrix();
        }
    }
}
