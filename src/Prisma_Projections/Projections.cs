/*
 * Holds an on/off flag and draws flat shapes in the plane z = −factor_despegue, set apart from the
 * prism by half of escala3d. DibujarPlataforma turns on blending and GL_ALWAYS depth testing and
 * applies the camara view inside a pushed matrix. It then draws three quads and two triangles and
 * restores the GL state before popping.
 */
using CsGL.OpenGL;
using Prisma.Camara;
using Prisma.Estructuras;
using Prisma.Materiales;
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ISE.FreeType;

namespace Prisma.Prisma_Projections
{
    class Projections
    {
        public bool proyectar;
        private Prisma_Class Prisma;//Para saber dimensiones y coordenadas
        public float factor_despegue;

        public Projections(Prisma_Class Prism)
        {
            proyectar = false;
            Prisma = Prism;
            // This is computed once from escala3d at construction. For example, escala3d 100 gives
            // 50.
            factor_despegue = Prisma.escala3d / 2;
        }
        /// <summary>
        /// Flips proyectar, the same as proyectar = !proyectar.
        /// </summary>
        public void ActDesProy()
        {
            if (proyectar)
                proyectar = false;
            else
            {
                proyectar = true;

            }
        }
        public void DibujarPlataforma()
        {
            // √3/2·escala3d is the height of an equilateral triangle with side escala3d. For
            // example, 100 gives about 86.6.
            float mit_lado=(float)(Math.Sqrt(3)/2*Prisma.escala3d);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            OpenGL.glPushMatrix();
            GLU.gluLookAt(Camara.camara.eye_x, Camara.camara.eye_y, Camara.camara.eye_z,
                Camara.camara.centro_x, Camara.camara.centro_y, Camara.camara.centro_z, 0.0, 0.0, Camara.camara.up);
            //Izquierdo
            OpenGL.glBegin(OpenGL.GL_QUADS);
            // This quad covers x from 0 to escala3d and y from escala3d to 2·escala3d.
            OpenGL.glVertex3f(0, Prisma.escala3d * 2, -1*factor_despegue);
            OpenGL.glVertex3f(0, Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glVertex3f(Prisma.escala3d, Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glVertex3f(Prisma.escala3d, Prisma.escala3d * 2, -1 * factor_despegue);
            OpenGL.glEnd();

            //Izquierdo
            OpenGL.glBegin(OpenGL.GL_QUADS);
            // This quad uses prism vertices 0, 1, 4 and 3, with Elemento(row, axis) read as x, y,
            // z and z lowered by factor_despegue.
            OpenGL.glVertex3f(Prisma.Elemento(0, 0), Prisma.Elemento(0, 1), Prisma.Elemento(0, 2)-factor_despegue);
            OpenGL.glVertex3f(Prisma.Elemento(1, 0), Prisma.Elemento(1, 1), Prisma.Elemento(1, 2)-factor_despegue);
            OpenGL.glVertex3f(Prisma.Elemento(4, 0), Prisma.Elemento(4, 1), Prisma.Elemento(4, 2)-factor_despegue);
            OpenGL.glVertex3f(Prisma.Elemento(3, 0), Prisma.Elemento(3, 1), Prisma.Elemento(3, 2)-factor_despegue);
            OpenGL.glEnd();

            
            OpenGL.glBegin(OpenGL.GL_QUADS);
            // This quad covers x from 0 to escala3d and y from −escala3d to 0.
            OpenGL.glVertex3f(0, 0, -1 * factor_despegue);
            OpenGL.glVertex3f(0, -Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glVertex3f(Prisma.escala3d, -Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glVertex3f(Prisma.escala3d, 0, -1 * factor_despegue);
            OpenGL.glEnd();
            //izquierdo
            OpenGL.glBegin(OpenGL.GL_TRIANGLES);
            // The base runs from (s, 0) to (s, s), and the apex at (s + mit_lado, s/2) makes every
            // side equal to s.
            OpenGL.glVertex3f(Prisma.escala3d, 0, -1 * factor_despegue);
            OpenGL.glVertex3f(mit_lado + Prisma.escala3d, Prisma.escala3d / 2, -1 * factor_despegue);
            OpenGL.glVertex3f(Prisma.escala3d, Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glEnd();
            //derecho
            OpenGL.glBegin(OpenGL.GL_TRIANGLES);
            // This is a mirror of the previous triangle with its apex at (−mit_lado, s/2), left of
            // the base at x = 0.
            OpenGL.glVertex3f(0, Prisma.escala3d, -1 * factor_despegue);
            OpenGL.glVertex3f(-mit_lado, Prisma.escala3d / 2, -1 * factor_despegue);
            OpenGL.glVertex3f(0, 0, -1 * factor_despegue);
            OpenGL.glEnd();
            // Blend and depth-function settings are not part of the matrix stack, so glPopMatrix
            // alone would not restore them.
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            OpenGL.glPopMatrix();
        }

    }
}
