/*
 * Stores up to 2000 samples as 3D points in two parallel representations, Puntos_M and Puntos_U.
 * Each added point is computed through Coordenadas for a given base and is fed to one projector
 * per representation. X, Y and Z read a coordinate from either array by representation name, and
 * both drawing methods use them with the shared Prisma.representacion. After AddPoint,
 * Cantidad_Datos is indice + 1, and Limpiar resets both so the next point reuses row 0.
 */
using CsGL.OpenGL;

namespace Prisma.Estructuras
{
    class Arreglo_Coordenadas_3D
    {
        /// <summary>
        /// Row i holds x, y, z of sample i; the first drawing loop reads only rows below
        /// Cantidad_Datos.
        /// </summary>
        public float[,] Puntos_M;
        public float[,] Puntos_U;
        /// <summary>
        /// Row of the last added point, -1 when empty; AddPoint pre-increments it, so a point past
        /// row 1999 throws IndexOutOfRangeException.
        /// </summary>
        public int indice;
        public int Cantidad_Datos;
        private Prisma_Class Prisma;
        public Prisma_Projections.Estructura_Proyeccion Proyecciones_M;
        public Prisma_Projections.Estructura_Proyeccion Proyecciones_U;
        private Coordenadas coord;
        /// <summary>
        /// Height of the cone drawn for each point by the first DibujarPuntos overload.
        /// </summary>
        public int altura;
        /// <summary>
        /// Patron is not kept; only the shared Prisma_Class is stored, and it is handed to both
        /// projectors and the coordinate calculator.
        /// </summary>
        public Arreglo_Coordenadas_3D(Prisma_Class P, Estructura_Patron Patron)
        {
            indice = -1;
            Cantidad_Datos = 0;
            Puntos_M = new float[2000, 3];
            Puntos_U = new float[2000, 3];
            Prisma = P;
            Proyecciones_M = new Prisma_Projections.Estructura_Proyeccion(Prisma);
            Proyecciones_U = new Prisma_Projections.Estructura_Proyeccion(Prisma);
            coord = new Coordenadas(Prisma);
            altura = 3;
        }
        /// <summary>
        /// rep selects what is computed: 0 fills only Puntos_M (mode 0 of CalcularCoordenada), 1
        /// fills only Puntos_U (mode 1), and any other value fills both. Both projectors still get
        /// a point on every call. For the skipped representation that point is a fresh zero array,
        /// and its row keeps whatever it held. Base is passed through unchanged.
        /// </summary>
        public void AddPoint(float[] dato, int rep, int Base)
        {
            indice++;
            float[] Punto, PuntoMag;
            float[] PuntoUlv = new float[3];
            PuntoMag = new float[3];
            if (rep != 0)
            {
                Punto = coord.CalcularCoordenada(dato, 1, Base);
                Puntos_U[indice, 0] = Punto[0];
                Puntos_U[indice, 1] = Punto[1];
                Puntos_U[indice, 2] = Punto[2];
                PuntoUlv[0] = Puntos_U[indice, 0];
                PuntoUlv[1] = Puntos_U[indice, 1];
                PuntoUlv[2] = Puntos_U[indice, 2];
            }
            if (rep != 1)
            {
                Punto = coord.CalcularCoordenada(dato, 0, Base);
                Puntos_M[indice, 0] = Punto[0];
                Puntos_M[indice, 1] = Punto[1];
                Puntos_M[indice, 2] = Punto[2];
                PuntoMag[0] = Puntos_M[indice, 0];
                PuntoMag[1] = Puntos_M[indice, 1];
                PuntoMag[2] = Puntos_M[indice, 2];
            }
            Proyecciones_U.Proyectar(PuntoUlv);
            Proyecciones_M.Proyectar(PuntoMag);
            Cantidad_Datos = indice + 1;
        }
        /// <summary>
        /// Any Rep other than the exact string "Magnetita" reads Puntos_U; position is not checked
        /// against Cantidad_Datos.
        /// </summary>
        public float X(int position, string Rep) 
        {
            if (Rep == "Magnetita")
                return Puntos_M[position, 0]; 
            else
                return Puntos_U[position, 0]; 
        }
        public float Y(int position, string Rep) 
        {
            if (Rep == "Magnetita")
                return Puntos_M[position, 1]; 
            else
                return Puntos_U[position, 1];
        }
        public float Z(int position, string Rep) 
        {
            if (Rep == "Magnetita")
                return Puntos_M[position, 2]; 
            else
                return Puntos_U[position, 2];
        }
        /// <summary>
        /// Only the counters are reset; old coordinates stay and are overwritten as AddPoint
        /// restarts at row 0, and the projectors are not cleared here.
        /// </summary>
        public void Limpiar()
        {
            Cantidad_Datos = 0;
            indice = -1;
        }
        /// <summary>
        /// Draws every point as a fixed-size cone regardless of radio_esfera; depth test is set to
        /// GL_ALWAYS and restored to GL_LESS at the end.
        /// </summary>
        public void DibujarPuntos(int radio_esfera, Materiales.Mis_Materiales mat, uint mode)
        {
            int i = 0;
            GLUquadric quad = GLU.gluNewQuadric();
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            GLU.gluQuadricDrawStyle(quad, GLU.GLU_FILL);
            GLU.gluQuadricOrientation(quad, GLU.GLU_OUTSIDE);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            while (i < Cantidad_Datos)
            {
                // In GL_SELECT mode each cone is named with its row index, so a pick hit maps
                // straight back to a sample.
                if (mode == OpenGL.GL_SELECT) OpenGL.glLoadName((uint)i);
                OpenGL.glPushMatrix();
                // gluLookAt multiplies the pushed matrix, so the view is applied before the
                // translation for every point and undone by the pop.
                GLU.gluLookAt(Camara.camara.eye_x, Camara.camara.eye_y, Camara.camara.eye_z, Camara.camara.centro_x, Camara.camara.centro_y, Camara.camara.centro_z, 0, 0, Camara.camara.up);
                OpenGL.glTranslatef(X(i, Prisma.representacion), Y(i, Prisma.representacion), Z(i, Prisma.representacion));
                // Base radius 1, top radius 0 and height altura give a cone of fixed size along
                // local z.
                GLU.gluCylinder(quad, 1, 0, altura, 20, 1);
                OpenGL.glPopMatrix();
                i++;
            }
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            GLU.gluDeleteQuadric(quad);
        }
        /// <summary>
        /// Draws spheres of radius radio_esfera for rows desde to hasta inclusive, with no camera
        /// setup and no selection names; the range is not checked against Cantidad_Datos.
        /// </summary>
        public void DibujarPuntos(int radio_esfera, Materiales.Mis_Materiales mat, int desde, int hasta)
        {
            int i = desde;
            GLUquadric quad = GLU.gluNewQuadric();
            GLU.gluQuadricDrawStyle(quad, GLU.GLU_FILL);
            GLU.gluQuadricOrientation(quad, GLU.GLU_OUTSIDE);
            OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            while (i <= hasta)
            {
                OpenGL.glPushMatrix();
                OpenGL.glTranslatef(X(i, Prisma.representacion), Y(i, Prisma.representacion), Z(i, Prisma.representacion));
                GLU.gluSphere(quad, radio_esfera, 10, 10);
                OpenGL.glPopMatrix();
                i++;
            }
            OpenGL.glDisable(OpenGL.GL_BLEND);
            OpenGL.glDepthFunc(OpenGL.GL_LESS);
            GLU.gluDeleteQuadric(quad);
        }
    }
}
