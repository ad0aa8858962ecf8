// Stand-in for CsGL's OpenGL binding (csgl.dll, Windows only): the gl* and glu* calls the
// program makes, handed on to Mesa's libGL.so.1 and libGLU.so.1. GL and GLU derive from
// OpenGL, so GL.glClear and OpenGL.glClear are the same function.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace CsGL.OpenGL
{
    public class OpenGL
    {
        const string Lib = "libGL.so.1";

        public const uint GL_POINTS = 0x0000;
        public const uint GL_LINES = 0x0001;
        public const uint GL_TRIANGLES = 0x0004;
        public const uint GL_QUADS = 0x0007;
        public const uint GL_DEPTH_BUFFER_BIT = 0x0100;
        public const uint GL_COLOR_BUFFER_BIT = 0x4000;
        public const uint GL_LESS = 0x0201;
        public const uint GL_LEQUAL = 0x0203;
        public const uint GL_ALWAYS = 0x0207;
        public const uint GL_SRC_ALPHA = 0x0302;
        public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const uint GL_DEPTH_TEST = 0x0B71;
        public const uint GL_VIEWPORT = 0x0BA2;
        public const uint GL_MODELVIEW_MATRIX = 0x0BA6;
        public const uint GL_BLEND = 0x0BE2;
        public const uint GL_TEXTURE_2D = 0x0DE1;
        public const uint GL_UNSIGNED_BYTE = 0x1401;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;
        public const uint GL_RGBA = 0x1908;
        public const uint GL_RENDER = 0x1C00;
        public const uint GL_SELECT = 0x1C02;
        public const uint GL_LINEAR = 0x2601;
        public const uint GL_TEXTURE_MAG_FILTER = 0x2800;
        public const uint GL_TEXTURE_MIN_FILTER = 0x2801;
        public const uint GL_BGRA = 0x80E1;

        [DllImport(Lib)] public static extern void glBegin(uint mode);
        [DllImport(Lib)] public static extern void glEnd();
        [DllImport(Lib)] public static extern void glVertex2f(float x, float y);
        [DllImport(Lib)] public static extern void glVertex3f(float x, float y, float z);
        [DllImport(Lib)] public static extern void glColor3f(float r, float g, float b);
        [DllImport(Lib)] public static extern void glColor4f(float r, float g, float b, float a);
        [DllImport(Lib)] public static extern void glTexCoord2f(float s, float t);
        [DllImport(Lib)] public static extern void glNormal3f(float x, float y, float z);
        [DllImport(Lib)] public static extern void glTranslatef(float x, float y, float z);
        [DllImport(Lib)] public static extern void glPushMatrix();
        [DllImport(Lib)] public static extern void glPopMatrix();
        [DllImport(Lib)] public static extern void glLoadIdentity();
        [DllImport(Lib)] public static extern void glMatrixMode(uint mode);
        [DllImport(Lib)] public static extern void glViewport(int x, int y, int width, int height);
        [DllImport(Lib)] public static extern void glClear(uint mask);
        [DllImport(Lib)] public static extern void glClearColor(float r, float g, float b, float a);
        [DllImport(Lib)] public static extern void glClearDepth(double depth);
        [DllImport(Lib)] public static extern void glDepthFunc(uint func);
        [DllImport(Lib)] public static extern void glEnable(uint cap);
        [DllImport(Lib)] public static extern void glDisable(uint cap);
        [DllImport(Lib)] public static extern void glBlendFunc(uint sfactor, uint dfactor);
        [DllImport(Lib)] public static extern void glLineWidth(float width);
        [DllImport(Lib)] public static extern void glPointSize(float size);
        [DllImport(Lib)] public static extern void glGetFloatv(uint pname, float[] values);
        [DllImport(Lib)] public static extern void glGetIntegerv(uint pname, int[] values);
        [DllImport(Lib)] public static extern void glInitNames();
        [DllImport(Lib)] public static extern void glPushName(uint name);
        [DllImport(Lib)] public static extern void glLoadName(uint name);
        [DllImport(Lib)] public static extern void glGenTextures(int n, uint[] textures);
        [DllImport(Lib)] public static extern void glDeleteTextures(int n, uint[] textures);
        [DllImport(Lib)] public static extern void glBindTexture(uint target, uint texture);
        [DllImport(Lib)] public static extern void glTexParameteri(uint target, uint pname, int param);
        [DllImport(Lib)] public static extern void glTexImage2D(uint target, int level, int internalFormat, int width, int height, int border, uint format, uint type, byte[] pixels);
        [DllImport(Lib, EntryPoint = "glSelectBuffer")] static extern void SelectBuffer(int size, IntPtr buffer);
        [DllImport(Lib, EntryPoint = "glRenderMode")] static extern int RenderMode(uint mode);

        // GL writes hits into the selection buffer until glRenderMode leaves GL_SELECT, so the
        // array stays pinned until then.
        static GCHandle seleccion;

        public static void glSelectBuffer(int size, uint[] buffer)
        {
            if (seleccion.IsAllocated) seleccion.Free();
            seleccion = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            SelectBuffer(size, seleccion.AddrOfPinnedObject());
        }

        public static int glRenderMode(uint mode)
        {
            int hits = RenderMode(mode);
            if (mode != GL_SELECT && seleccion.IsAllocated) seleccion.Free();
            return hits;
        }

        /// <summary>
        /// An image's pixels as BGRA bytes, bottom row first, so texture coordinate (0, 0) is the
        /// image's lower left corner.
        /// </summary>
        internal static byte[] Pixeles(Bitmap imagen)
        {
            BitmapData datos = imagen.LockBits(new Rectangle(0, 0, imagen.Width, imagen.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] bgra = new byte[imagen.Width * imagen.Height * 4];
            for (int fila = 0; fila < imagen.Height; fila++)
                Marshal.Copy(datos.Scan0 + fila * datos.Stride, bgra, (imagen.Height - 1 - fila) * imagen.Width * 4, imagen.Width * 4);
            imagen.UnlockBits(datos);
            return bgra;
        }

        /// <summary>Makes a texture from rows of BGRA bytes and leaves it bound.</summary>
        internal static uint CrearTextura(int width, int height, byte[] bgra)
        {
            uint[] id = new uint[1];
            glGenTextures(1, id);
            glBindTexture(GL_TEXTURE_2D, id[0]);
            glTexParameteri(GL_TEXTURE_2D, GL_TEXTURE_MIN_FILTER, (int)GL_LINEAR);
            glTexParameteri(GL_TEXTURE_2D, GL_TEXTURE_MAG_FILTER, (int)GL_LINEAR);
            glTexImage2D(GL_TEXTURE_2D, 0, (int)GL_RGBA, width, height, 0, GL_BGRA, GL_UNSIGNED_BYTE, bgra);
            return id[0];
        }
    }

    public class GL : OpenGL
    {
    }

    public class GLUquadric
    {
        internal IntPtr handle;
    }

    public class GLU : OpenGL
    {
        const string Lib = "libGLU.so.1";

        public const uint GLU_FILL = 100012;
        public const uint GLU_OUTSIDE = 100020;

        [DllImport(Lib)] public static extern void gluLookAt(double eyeX, double eyeY, double eyeZ, double centerX, double centerY, double centerZ, double upX, double upY, double upZ);
        [DllImport(Lib)] public static extern void gluPerspective(double fovy, double aspect, double zNear, double zFar);
        [DllImport(Lib)] public static extern void gluPickMatrix(double x, double y, double width, double height, int[] viewport);
        [DllImport(Lib, EntryPoint = "gluNewQuadric")] static extern IntPtr NewQuadric();
        [DllImport(Lib, EntryPoint = "gluDeleteQuadric")] static extern void DeleteQuadric(IntPtr quad);
        [DllImport(Lib, EntryPoint = "gluQuadricDrawStyle")] static extern void QuadricDrawStyle(IntPtr quad, uint draw);
        [DllImport(Lib, EntryPoint = "gluQuadricOrientation")] static extern void QuadricOrientation(IntPtr quad, uint orientation);
        [DllImport(Lib, EntryPoint = "gluSphere")] static extern void Sphere(IntPtr quad, double radius, int slices, int stacks);
        [DllImport(Lib, EntryPoint = "gluCylinder")] static extern void Cylinder(IntPtr quad, double baseRadius, double topRadius, double height, int slices, int stacks);
        [DllImport(Lib, EntryPoint = "gluDisk")] static extern void Disk(IntPtr quad, double inner, double outer, int slices, int loops);

        public static GLUquadric gluNewQuadric() { return new GLUquadric { handle = NewQuadric() }; }
        public static void gluDeleteQuadric(GLUquadric quad) { DeleteQuadric(quad.handle); quad.handle = IntPtr.Zero; }
        public static void gluQuadricDrawStyle(GLUquadric quad, uint draw) { QuadricDrawStyle(quad.handle, draw); }
        public static void gluQuadricOrientation(GLUquadric quad, uint orientation) { QuadricOrientation(quad.handle, orientation); }
        public static void gluSphere(GLUquadric quad, double radius, int slices, int stacks) { Sphere(quad.handle, radius, slices, stacks); }
        public static void gluCylinder(GLUquadric quad, double baseRadius, double topRadius, double height, int slices, int stacks) { Cylinder(quad.handle, baseRadius, topRadius, height, slices, stacks); }
        public static void gluDisk(GLUquadric quad, double inner, double outer, int slices, int loops) { Disk(quad.handle, inner, outer, slices, loops); }
    }
}
