/*
 * Maps 3D points to five 2D positions each, one on the base and one on each of four side panels,
 * and draws those positions as disks or spheres with OpenGL. Proyectar appends to all five
 * Arreglo_Coordenadas_2D arrays and increments Cantidad_Puntos_Proyectados in one step, so index i
 * in every array belongs to the same source point. Limpiar empties all five and resets the count
 * together. The drawing methods read X and Y at a shared index from the five arrays and place each
 * shape at depth -factor_despegue under the camara view.
 */
using System;

using CsGL.OpenGL;
using Prisma.Camara;

namespace Prisma.Prisma_Projections
{
    using Prisma.Estructuras;
    class Estructura_Proyeccion
    {
        //Estructuras de Datos que almacenan las proyecciones de los puntos internos.
        public Arreglo_Coordenadas_2D Base;
        /// <summary>
        /// With z ≥ 0, Cara2 points land at or left of x = 0 and Cara4 points at or right of x =
        /// escala3d. With a non-negative segmento, Cara1 lands above y = escala3d and Cara3 below y
        /// = 0, so the panels surround the base points.
        /// </summary>
        public Arreglo_Coordenadas_2D Cara1;
        public Arreglo_Coordenadas_2D Cara2;
        public Arreglo_Coordenadas_2D Cara3;
        public Arreglo_Coordenadas_2D Cara4;

        /// <summary>
        /// Number of Proyectar calls since construction or the last Limpiar.
        /// DibujarPuntosProyectados draws indices 0 to this value minus one.
        /// </summary>
        public int Cantidad_Puntos_Proyectados;
        /// <summary>
        /// The same prism instance is handed to all five arrays, and Proyectar reads escala3d and
        /// vertex 1's y from it.
        /// </summary>
        public Prisma_Class Prisma;

        //Constructor.
        public Estructura_Proyeccion(Prisma_Class Prisma1)
        {
            // Must be assigned first: each array constructor below receives the field this.Prisma,
            // which would still be null otherwise.
            this.Prisma = Prisma1;
            Base = new Arreglo_Coordenadas_2D(Prisma);
            Cara1 = new Arreglo_Coordenadas_2D(Prisma);
            Cara2 = new Arreglo_Coordenadas_2D(Prisma);
            Cara3 = new Arreglo_Coordenadas_2D(Prisma);
            Cara4 = new Arreglo_Coordenadas_2D(Prisma);
            this.Cantidad_Puntos_Proyectados = 0;
        }
        private void Proyectar_Base(float x, float y)
        {
            Base.AddPoint(x, y);
        }
        public void Limpiar()
        {
            this.Cantidad_Puntos_Proyectados = 0;
            Base.Limpiar();
            Cara1.Limpiar();
            Cara2.Limpiar();
            Cara3.Limpiar();
            Cara4.Limpiar();
        }
        /// <summary>
        /// Places the point segmento above the edge y = escala3d; Proyectar_Cara3 puts the same
        /// distance below y = 0.
        /// </summary>
        private void Proyectar_Cara1(float x, float segmento)
        {
            this.Cara1.AddPoint(x, Prisma.escala3d + segmento);
        }
        private void Proyectar_Cara2(float z, float y)
        {
            // Negating z moves the point left of x = 0 while keeping y, so it stays level with its
            // base point.
            Cara2.AddPoint(-1 * z, y);
        }
        private void Proyectar_Cara3(float x, float segmento)
        {
            Cara3.AddPoint(x, (-1 * segmento));
        }
        private void Proyectar_Cara4(float y, float z, float segmento)
        {
            // Shifting z past x = escala3d puts this panel right of the base, again keeping y.
            Cara4.AddPoint(Prisma.escala3d + z, y);
        }
        /// <summary>
        /// dato holds x, y and z at indices 0, 1 and 2; a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void Proyectar(float[] dato)
        {
            // y1 is where the 45-degree line through (y, z) meets y + z = s, with s the y of
            // vertex 1. segmento is the distance along y + z = s from there to (s, 0), because
            // dividing by sin(π/4) multiplies by √2; it goes negative when y - z exceeds s.
            // Example with s = 150 and dato = (30, 60, 40): y1 = (150 - 40 + 60) / 2 = 85 and
            // segmento = 65 · √2 ≈ 91.92. That gives Base (30, 60), Cara1 (30, 241.92), Cara2
            // (-40, 60), Cara3 (30, -91.92) and Cara4 (190, 60).
            float y1 = (Prisma.Elemento(1, 1) - dato[2] + dato[1]) / 2;
            float segmento = (float)((Prisma.Elemento(1, 1) - y1) / Math.Sin(Math.PI / 4));
            this.Proyectar_Base(dato[0], dato[1]);
            this.Proyectar_Cara1(dato[0], segmento);
            this.Proyectar_Cara2(dato[2], dato[1]);
            this.Proyectar_Cara3(dato[0], segmento);
            this.Proyectar_Cara4(dato[1], dato[2], segmento);
            this.Cantidad_Puntos_Proyectados++;
        }
        /// <summary>
        /// Draws five flat disks of radius radio_esfera, with 10 slices and one ring, for each
        /// index from 0 to Cantidad_Puntos_Proyectados - 1. Nothing is drawn when the count is 0.
        /// </summary>
        public void DibujarPuntosProyectados(float radio_esfera, float factor_despegue)
        {
            int contador = 0;
            OpenGL.glPointSize(1.0f);
            // One quadric serves every disk and is released after the loop.
            GLUquadric sphere = GLU.gluNewQuadric(); /* Create A Pointer To The quadric Object */
            GLU.gluQuadricDrawStyle(sphere, GLU.GLU_FILL);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            while (contador <= (this.Cantidad_Puntos_Proyectados - 1))
            {
                // Each disk gets its own push, gluLookAt, translate and pop, so translations never
                // add up between disks. gluDisk draws in the local z = 0 plane, and the
                // -factor_despegue shift moves it below the plane z = 0 that holds the prism's
                // bottom face.
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Base.X(contador), Base.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara1.X(contador), Cara1.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara2.X(contador), Cara2.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara3.X(contador), Cara3.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara4.X(contador), Cara4.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                contador++;
            }
            GLU.gluDeleteQuadric(sphere);
            // Switches back to GL_LESS and turns blending off after the GL_ALWAYS and blending set
            // at the start.
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            OpenGL.glDisable(OpenGL.GL_BLEND);
        }
        /// <summary>
        /// Draws only the point at index, as five spheres of radius tam with 10 slices and 10
        /// stacks, at the same positions the disks use. The extra braces below only group the five
        /// draws.
        /// </summary>
        public void DibujarProyecciónSeleccion(int index, int tam, float factor_despegue)
        {
            int contador = index;
            OpenGL.glPointSize(1.0f);
            GLUquadric sphere = GLU.gluNewQuadric(); /* Create A Pointer To The quadric Object */
            GLU.gluQuadricDrawStyle(sphere, GLU.GLU_FILL);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            {
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Base.X(contador), Base.Y(contador), -factor_despegue);
                GLU.gluSphere(sphere, tam, 10, 10);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara1.X(contador), Cara1.Y(contador), -factor_despegue);
                GLU.gluSphere(sphere, tam, 10, 10);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara2.X(contador), Cara2.Y(contador), -factor_despegue);
                GLU.gluSphere(sphere, tam, 10, 10);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara3.X(contador), Cara3.Y(contador), -factor_despegue);
                GLU.gluSphere(sphere, tam, 10, 10);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara4.X(contador), Cara4.Y(contador), -factor_despegue);
                GLU.gluSphere(sphere, tam, 10, 10);
                OpenGL.glPopMatrix();
            }
            GLU.gluDeleteQuadric(sphere);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            OpenGL.glDisable(OpenGL.GL_BLEND);
        }

      /// <summary>
      /// Draws disks for indices inicio through fin, both included. For inicio = 2 and fin = 4 that
      /// is points 2, 3 and 4, fifteen disks in all; fin below inicio draws nothing.
      /// </summary>
      public void DibujarRangoPuntosProyectados(float radio_esfera, float factor_despegue, int inicio, int fin)
        {
            int contador = inicio;
            OpenGL.glPointSize(1.0f);
            GLUquadric sphere = GLU.gluNewQuadric(); /* Create A Pointer To The quadric Object */
            GLU.gluQuadricDrawStyle(sphere, GLU.GLU_FILL);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            while (contador <= fin)
            {
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Base.X(contador), Base.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara1.X(contador), Cara1.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara2.X(contador), Cara2.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara3.X(contador), Cara3.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                OpenGL.glPushMatrix();
                GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x, camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
                OpenGL.glTranslatef(Cara4.X(contador), Cara4.Y(contador), -factor_despegue);
                GLU.gluDisk(sphere, 0, radio_esfera, 10, 1);
                OpenGL.glPopMatrix();
                contador++;
            }
            // Frees the quadric and switches back to GL_LESS with blending off, as
            // DibujarPuntosProyectados does.
            GLU.gluDeleteQuadric(sphere);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            OpenGL.glDisable(OpenGL.GL_BLEND);
        }

    }
}
