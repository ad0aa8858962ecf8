// Stand-in for CsGL's OpenGLControl and OpenGLTexture2D: a Windows Forms control that draws
// with Mesa through a GLX context of its own on the control's X window (Mono's X11 driver),
// and a texture loaded from an image file.
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CsGL.Glut;

namespace CsGL.Glut
{
    /// <summary>The GLX and Xlib calls that bind a GL context to a window.</summary>
    public static class Glx
    {
        public const int GLX_RGBA = 4;
        public const int GLX_DOUBLEBUFFER = 5;
        public const int GLX_DEPTH_SIZE = 12;

        [DllImport("libGL.so.1")] public static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attributes);
        [DllImport("libGL.so.1")] public static extern IntPtr glXCreateContext(IntPtr display, IntPtr visual, IntPtr share, bool direct);
        [DllImport("libGL.so.1")] public static extern void glXDestroyContext(IntPtr display, IntPtr context);
        [DllImport("libGL.so.1")] public static extern bool glXMakeCurrent(IntPtr display, IntPtr drawable, IntPtr context);
        [DllImport("libGL.so.1")] public static extern void glXSwapBuffers(IntPtr display, IntPtr drawable);
        [DllImport("libX11.so.6")] public static extern int XFree(IntPtr data);
    }
}

namespace CsGL.OpenGL
{
    public class OpenGLControl : Control
    {
        IntPtr display;
        IntPtr context;

        public OpenGLControl()
        {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Type x11 = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            display = (IntPtr)x11.GetField("DisplayHandle", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            int screen = (int)x11.GetField("ScreenNo", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            IntPtr visual = Glx.glXChooseVisual(display, screen, new int[] { Glx.GLX_RGBA, Glx.GLX_DOUBLEBUFFER, Glx.GLX_DEPTH_SIZE, 16, 0 });
            if (visual == IntPtr.Zero)
                throw new InvalidOperationException("No GLX visual with RGBA, double buffer and depth");
            context = Glx.glXCreateContext(display, visual, IntPtr.Zero, true);
            Glx.XFree(visual);
            MakeCurrent();
            InitGLContext();
            OnSizeChanged(EventArgs.Empty);
            // Mono's Refresh of a form repaints only the form and its own children; a GL
            // control further down is repainted with the form, as it is on Windows.
            Form form = FindForm();
            if (form != null && form != Parent)
                form.Paint += (s, a) => Invalidate();
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (context != IntPtr.Zero)
            {
                Glx.glXMakeCurrent(display, IntPtr.Zero, IntPtr.Zero);
                Glx.glXDestroyContext(display, context);
                context = IntPtr.Zero;
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>Makes this control's context the current one, for GL calls outside glDraw.</summary>
        public void MakeCurrent()
        {
            if (context != IntPtr.Zero)
                Glx.glXMakeCurrent(display, Handle, context);
        }

        protected virtual void InitGLContext()
        {
        }

        public virtual void glDraw()
        {
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            MakeCurrent();
            base.OnSizeChanged(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (context == IntPtr.Zero)
                return;
            MakeCurrent();
            glDraw();
            Glx.glXSwapBuffers(display, Handle);
        }
    }

    public class OpenGLTexture2D : IDisposable
    {
        readonly Bitmap imagen;
        uint id;

        public OpenGLTexture2D(string file)
        {
            imagen = new Bitmap(file.Replace('\\', Path.DirectorySeparatorChar));
        }

        /// <summary>Uploads the image into the current context on first use, then binds it.</summary>
        public void Bind()
        {
            if (id == 0)
                id = OpenGL.CrearTextura(imagen.Width, imagen.Height, OpenGL.Pixeles(imagen));
            OpenGL.glBindTexture(OpenGL.GL_TEXTURE_2D, id);
        }

        public void Dispose()
        {
            if (id != 0)
                OpenGL.glDeleteTextures(1, new uint[] { id });
            id = 0;
        }
    }
}
