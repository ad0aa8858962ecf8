/*
 * Draws a textured label quad beside each of the first six vertices of a Prisma_Class and picks
 * which of eight loaded textures goes at each. The constructor loads the textures and derives the
 * label size and offset from escala3d. MostrarLabels builds four corners per vertex from the
 * camera angles and passes each quad to DibujarLabel, which binds the texture and emits the quad
 * under the camera's gluLookAt. AcomodarSegunBase maps the base value onto slots Label1 to Label8,
 * and the "Ulvoespinelo" representation swaps one slot per triple for Label7 or Label8.
 */
using CsGL.Util;
using CsGL.Glut;
using CsGL.OpenGL;
using Prisma.Camara;
using System.Windows.Forms;
using Drawing = System.Drawing;
using Prisma.Estructuras;

namespace Prisma.Prisma_Labels
{
    class Labels
    {
        /// <summary>
        /// These hold textures label00 to label07 in file order. They are set only in the
        /// constructor, and the slot fields below only alias them.
        /// </summary>
        protected OpenGLTexture2D Label_or1;
        protected OpenGLTexture2D Label_or2;
        protected OpenGLTexture2D Label_or3;
        protected OpenGLTexture2D Label_or4;
        protected OpenGLTexture2D Label_or5;
        protected OpenGLTexture2D Label_or6;
        protected OpenGLTexture2D Label_or7;
        protected OpenGLTexture2D Label_or8;

        /// <summary>
        /// AcomodarSegunBase points these at the Label_or textures before each draw.
        /// </summary>
        OpenGLTexture2D Label1;
        OpenGLTexture2D Label2;
        OpenGLTexture2D Label3;
        OpenGLTexture2D Label4;
        OpenGLTexture2D Label5;
        OpenGLTexture2D Label6;
        OpenGLTexture2D Label7;
        OpenGLTexture2D Label8;

        /// <summary>
        /// This is the vertical gap between a vertex and the near edge of its label. alto and ancho
        /// are the label's height and width.
        /// </summary>
        float despegue_label;
        float alto;
        float ancho;
        float profundidad_label;

        /// <summary>
        /// AcomodarSegunBase reads Base from this stored instance, while MostrarLabels positions
        /// the quads and tests Base on the Prisma passed to it.
        /// </summary>
        Prisma_Class Prisma;

        public Labels(Prisma_Class Prisma)
        {
            // The paths are relative and use a Windows separator, so they resolve against the
            // process working directory.
            Label_or1 = new OpenGLTexture2D("texturas\\label00.jpg");
            Label_or2 = new OpenGLTexture2D("texturas\\label01.jpg");
            Label_or3 = new OpenGLTexture2D("texturas\\label02.jpg");
            Label_or4 = new OpenGLTexture2D("texturas\\label03.jpg");
            Label_or5 = new OpenGLTexture2D("texturas\\label04.jpg");
            Label_or6 = new OpenGLTexture2D("texturas\\label05.jpg");
            Label_or7 = new OpenGLTexture2D("texturas\\label06.jpg");
            Label_or8 = new OpenGLTexture2D("texturas\\label07.jpg");

            this.Prisma = Prisma;

            // For example, with escala3d 100 the gap is 4, the width 20 and the height 10.
            despegue_label = Prisma.escala3d / 25;
            ancho = Prisma.escala3d / 5;
            alto = ancho / 2f;
            profundidad_label = Prisma.escala3d / 30;
        }

        /// <summary>
        /// Rotates the first two triples of textures to match the base. With base 1, corner slots
        /// 1-3 show or3, or1, or2 and slots 4-6 show or6, or4, or5. With base 2 the rotation goes
        /// the other way. Any other value keeps file order. Slots 7 and 8 never move.
        /// </summary>
        private void AcomodarSegunBase()
        {
            if (Prisma.Base == 1)
            {
                Label1 = Label_or3;
                Label2 = Label_or1;
                Label3 = Label_or2;
                Label4 = Label_or6;
                Label5 = Label_or4;
                Label6 = Label_or5;
                Label7 = Label_or7;
                Label8 = Label_or8;
            }
            else if (Prisma.Base == 2)
            {
                Label1 = Label_or2;
                Label2 = Label_or3;
                Label3 = Label_or1;
                Label4 = Label_or5;
                Label5 = Label_or6;
                Label6 = Label_or4;
                Label7 = Label_or7;
                Label8 = Label_or8;
            }
            else
            {
                Label1 = Label_or1;
                Label2 = Label_or2;
                Label3 = Label_or3;
                Label4 = Label_or4;
                Label5 = Label_or5;
                Label6 = Label_or6;
                Label7 = Label_or7;
                Label8 = Label_or8;
            }
        }

        /// <summary>
        /// Rebuilds the slot mapping on every call, so a change to Prisma.Base shows up on the next
        /// label drawn without a separate refresh.
        /// </summary>
        private void DibujarLabel(ArregloVertices v, OpenGLTexture2D lab)
        {
            AcomodarSegunBase();

            // With GL_LESS, nearer geometry can hide a label. The depth function stays GL_LESS
            // after this method returns.
            OpenGL.glDepthFunc(OpenGL.GL_LESS);

            // The push/pop pair keeps the gluLookAt multiplication local to this quad, so it does
            // not pile up on the caller's matrix across the six calls from MostrarLabels.
            OpenGL.glPushMatrix();

            // The up vector is (0, 0, camara.up), so z is the vertical axis, which matches the z
            // offsets MostrarLabels uses to put labels above or below vertices.
            GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x,
                            camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);

            lab.Bind();

            // Blending is off while the label is drawn and is switched on at the end, so the
            // caller always gets GL_BLEND enabled back, whatever its state before the call.
            OpenGL.glDisable(OpenGL.GL_BLEND);

            OpenGL.glBegin(OpenGL.GL_QUADS);

            // Texture t runs from the bottom edge (vertices 3, 2) to the top edge (vertices 1, 0),
            // and s runs from the plus-cosine side (3, 0) to the minus-cosine side (2, 1), which
            // matches the corner order MostrarLabels loads.
            OpenGL.glTexCoord2f(0, 0); OpenGL.glVertex3f(v.Elemento(3, 0), v.Elemento(3, 1), v.Elemento(3, 2));
            OpenGL.glTexCoord2f(1, 0); OpenGL.glVertex3f(v.Elemento(2, 0), v.Elemento(2, 1), v.Elemento(2, 2));
            OpenGL.glTexCoord2f(1, 1); OpenGL.glVertex3f(v.Elemento(1, 0), v.Elemento(1, 1), v.Elemento(1, 2));
            OpenGL.glTexCoord2f(0, 1); OpenGL.glVertex3f(v.Elemento(0, 0), v.Elemento(0, 1), v.Elemento(0, 2));
            OpenGL.glEnd();

            OpenGL.glPopMatrix();

            OpenGL.glEnable(OpenGL.GL_BLEND);
        }

        /// <summary>
        /// The six quads are drawn in vertex order 0 to 5, and one ArregloVertices is refilled for
        /// each. The parameter hides the Prisma field, so every vertex position and every
        /// "Ulvoespinelo" test below uses the argument.
        /// </summary>
        public void MostrarLabels(Estructuras.Prisma_Class Prisma)
        {
            ArregloVertices vertices = new ArregloVertices();
            // The slots follow the base before the first of them is read below.
            AcomodarSegunBase();

            // Each corner is the vertex plus or minus half the width along (cos(-az), sin(-az)),
            // so the label's horizontal edge turns with the camera's z angle. The label centre
            // sits despegue_label + alto/2 below the vertex, and the top and bottom edges lie
            // alto/2·cos(ax) from that centre, so the label shortens as the camera tilts. With
            // width 20, height 10, gap 4 and both angles 0, x spans ±10 around the vertex and z
            // runs from vertex z - 4 down to vertex z - 14.
            vertices.CargarElemento(0, (float)(Prisma.Elemento(0, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(0, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(0, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(0, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(0, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(0, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(0, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(0, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(0, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(0, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(0, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(0, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            // For the "Ulvoespinelo" representation, one corner per base shows Label7 instead of
            // its regular slot. The base value tested here picks which corner.
            if (Prisma.Base == 1 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label7);
            else
                DibujarLabel(vertices, Label1);

            // InitVertices runs before each reload so the same array can serve the next quad.
            vertices.InitVertices();
            vertices.CargarElemento(0, (float)(Prisma.Elemento(1, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(1, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(1, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(1, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(1, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(1, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(1, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(1, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(1, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(1, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(1, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(1, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            if (Prisma.Base == 2 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label7);
            else
                DibujarLabel(vertices, Label2);

            vertices.InitVertices();
            // Vertices 2 and 5 get their label above the vertex, with the sign of the
            // despegue_label + alto/2 term flipped. With the example sizes the centre is at z + 9
            // instead of z - 9, so the label spans z + 4 to z + 14.
            vertices.CargarElemento(0, (float)(Prisma.Elemento(2, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(2, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(2, 2) + despegue_label + alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(2, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(2, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(2, 2) + despegue_label + alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(2, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(2, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(2, 2) + despegue_label + alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(2, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(2, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(2, 2) + despegue_label + alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            // This completes the Label7 pattern. Base 1 swaps vertex 0, Base 2 swaps vertex 1 and
            // Base 0 swaps vertex 2, so each base replaces exactly one label of the first triple.
            if (Prisma.Base == 0 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label7);
            else
                DibujarLabel(vertices, Label3);

            vertices.InitVertices();
            vertices.CargarElemento(0, (float)(Prisma.Elemento(3, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(3, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(3, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(3, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(3, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(3, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(3, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(3, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(3, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(3, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(3, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(3, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            // The second triple of corners uses Label8 as the "Ulvoespinelo" substitute, following
            // the same base-to-corner pattern as Label7 above.
            if (Prisma.Base == 1 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label8);
            else
                DibujarLabel(vertices, Label4);

            vertices.InitVertices();
            vertices.CargarElemento(0, (float)(Prisma.Elemento(4, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(4, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(4, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(4, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(4, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(4, 2) - despegue_label - alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(4, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(4, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(4, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(4, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(4, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(4, 2) - despegue_label - alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            if (Prisma.Base == 2 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label8);
            else
                DibujarLabel(vertices, Label5);

            vertices.InitVertices();
            vertices.CargarElemento(0, (float)(Prisma.Elemento(5, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(5, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(5, 2) + despegue_label + alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(1, (float)(Prisma.Elemento(5, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(5, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(5, 2) + despegue_label + alto / 2 + (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(2, (float)(Prisma.Elemento(5, 0) - ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(5, 1) - ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(5, 2) + despegue_label + alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));
            vertices.CargarElemento(3, (float)(Prisma.Elemento(5, 0) + ancho / 2 * System.Math.Cos(-camara.alphaAngle_z)), (float)(Prisma.Elemento(5, 1) + ancho / 2 * System.Math.Sin(-camara.alphaAngle_z)), Prisma.Elemento(5, 2) + despegue_label + alto / 2 - (alto / 2 * (float)System.Math.Cos(camara.alphaAngle_x)));

            // A Base value other than 0, 1 or 2 matches none of these tests, so all six vertices
            // show their regular slots, which AcomodarSegunBase leaves in file order.
            if (Prisma.Base == 0 && Prisma.representacion == "Ulvoespinelo")
                DibujarLabel(vertices, Label8);
            else
                DibujarLabel(vertices, Label6);

            // This leaves the array reset after the sixth quad. The array is local and is not used
            // after the method returns.
            vertices.InitVertices();
        }
    }
}
