/*
 * Builds the eight corners of an axis-aligned cube from a centre and side length, and draws its
 * twelve edges as lines. Drawing happens inside a pushed matrix, seen through the shared camara's
 * current eye, centre and up values. Corners 0–3 go around the face at z+mitad, and corners 4–7
 * repeat the same x,y pattern at z−mitad, so corner i and i+4 share x and y.
 */
using CsGL.OpenGL;
using Prisma.Camara;
namespace Prisma.Estructuras
{
class EstructuraCubo
{
/// <summary>
/// Eight rows, one per corner, with columns x, y, z.
/// </summary>
float [,] Coordenadas_Cubo;
public EstructuraCubo(float centro_x, float centro_y, float centro_z, float lado)
{
// For example, lado 10 at the origin gives mitad 5, so corner 0 is (−5, −5, 5) and corner 6 is (5,
// 5, −5).
float mitad=lado/2;
mat = new  Prisma.Materiales.Mis_Materiales();
Coordenadas_Cubo=new float[8,3];
Coordenadas_Cubo[0, 0]=centro_x-mitad;
Coordenadas_Cubo[0, 1]=centro_y-mitad;
Coordenadas_Cubo[0, 2]=centro_z+mitad;
Coordenadas_Cubo[1, 0]=centro_x+mitad;
Coordenadas_Cubo[1, 1]=centro_y-mitad;
Coordenadas_Cubo[1, 2]=centro_z+mitad;
Coordenadas_Cubo[2, 0]=centro_x+mitad;
Coordenadas_Cubo[2, 1]=centro_y+mitad;
Coordenadas_Cubo[2, 2]=centro_z+mitad;
Coordenadas_Cubo[3, 0]=centro_x-mitad;
Coordenadas_Cubo[3, 1]=centro_y+mitad;
Coordenadas_Cubo[3, 2]=centro_z+mitad;
Coordenadas_Cubo[4, 0]=centro_x-mitad;
Coordenadas_Cubo[4, 1]=centro_y-mitad;
Coordenadas_Cubo[4, 2]=centro_z-mitad;
Coordenadas_Cubo[5, 0]=centro_x+mitad;
Coordenadas_Cubo[5, 1]=centro_y-mitad;
Coordenadas_Cubo[5, 2]=centro_z-mitad;
Coordenadas_Cubo[6, 0]=centro_x+mitad;
Coordenadas_Cubo[6, 1]=centro_y+mitad;
Coordenadas_Cubo[6, 2]=centro_z-mitad;
Coordenadas_Cubo[7, 0]=centro_x-mitad;
Coordenadas_Cubo[7, 1]=centro_y+mitad;
Coordenadas_Cubo[7, 2]=centro_z-mitad;
}
//Dibujar Paralepipedo
private Prisma.Materiales.Mis_Materiales mat;
public void DibujarCubo()
{
// GL_ALWAYS lets every fragment pass the depth test, so the edges show even behind other surfaces.
OpenGL.glDepthFunc(OpenGL.GL_ALWAYS);
// The push lets glPopMatrix at the end undo the gluLookAt multiplied onto the current matrix.
OpenGL.glPushMatrix();
// The camera fields are read at draw time, so any rotation or zoom made after construction shows
// up.
GLU.gluLookAt(camara.eye_x, camara.eye_y, camara.eye_z, camara.centro_x,
camara.centro_y, camara.centro_z, 0.0, 0.0, camara.up);
// The material is set before glBegin so that it applies to all the edges drawn below.
mat.materialPatrones(100,0,0);
                // GL_LINES joins vertices in separate pairs, so every shared corner is sent twice.
                // These first four pairs trace the front face 0-1-2-3-0.
                OpenGL.glBegin(OpenGL.GL_LINES);
                OpenGL.glVertex3f(Coordenadas_Cubo[0, 0], Coordenadas_Cubo[0, 1], Coordenadas_Cubo[0, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[1, 0], Coordenadas_Cubo[1, 1], Coordenadas_Cubo[1, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[1, 0], Coordenadas_Cubo[1, 1], Coordenadas_Cubo[1, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[2, 0], Coordenadas_Cubo[2, 1], Coordenadas_Cubo[2, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[2, 0], Coordenadas_Cubo[2, 1], Coordenadas_Cubo[2, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[3, 0], Coordenadas_Cubo[3, 1], Coordenadas_Cubo[3, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[3, 0], Coordenadas_Cubo[3, 1], Coordenadas_Cubo[3, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[0, 0], Coordenadas_Cubo[0, 1], Coordenadas_Cubo[0, 2]);
                // These four pairs join each front corner i to back corner i+4, giving the edges
                // along z.
                OpenGL.glVertex3f(Coordenadas_Cubo[1, 0], Coordenadas_Cubo[1, 1], Coordenadas_Cubo[1, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[5, 0], Coordenadas_Cubo[5, 1], Coordenadas_Cubo[5, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[2, 0], Coordenadas_Cubo[2, 1], Coordenadas_Cubo[2, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[6, 0], Coordenadas_Cubo[6, 1], Coordenadas_Cubo[6, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[3, 0], Coordenadas_Cubo[3, 1], Coordenadas_Cubo[3, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[7, 0], Coordenadas_Cubo[7, 1], Coordenadas_Cubo[7, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[0, 0], Coordenadas_Cubo[0, 1], Coordenadas_Cubo[0, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[4, 0], Coordenadas_Cubo[4, 1], Coordenadas_Cubo[4, 2]);
                // These four pairs trace the back face 4-5-6-7-4.
                OpenGL.glVertex3f(Coordenadas_Cubo[4, 0], Coordenadas_Cubo[4, 1], Coordenadas_Cubo[4, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[5, 0], Coordenadas_Cubo[5, 1], Coordenadas_Cubo[5, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[5, 0], Coordenadas_Cubo[5, 1], Coordenadas_Cubo[5, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[6, 0], Coordenadas_Cubo[6, 1], Coordenadas_Cubo[6, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[6, 0], Coordenadas_Cubo[6, 1], Coordenadas_Cubo[6, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[7, 0], Coordenadas_Cubo[7, 1], Coordenadas_Cubo[7, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[7, 0], Coordenadas_Cubo[7, 1], Coordenadas_Cubo[7, 2]);
                OpenGL.glVertex3f(Coordenadas_Cubo[4, 0], Coordenadas_Cubo[4, 1], Coordenadas_Cubo[4, 2]);
OpenGL.glEnd();
OpenGL.glPopMatrix();
// The width only affects lines drawn after this call.
OpenGL.glLineWidth(1f);
}
}
}
