using CsGL.OpenGL;

namespace Prisma.Materiales
{
    /// <summary>
    /// Colours the markers: each call sets the GL colour for what is drawn next. Colour parts go
    /// from 0 to 1; larger values are clamped by GL, so 100 is a full part.
    /// </summary>
    class Mis_Materiales
    {
        public void materialPatrones(float r, float g, float b)
        {
            OpenGL.glColor4f(r, g, b, 1f);
        }

        /// <summary>
        /// Projected markers are translucent so the platform shows through them.
        /// </summary>
        public void materialPatronesProy(float r, float g, float b)
        {
            OpenGL.glColor4f(r, g, b, 0.5f);
        }

        /// <summary>
        /// Yellow, a colour none of the default pattern colours uses.
        /// </summary>
        public void materialElemSeleccionado()
        {
            OpenGL.glColor4f(1f, 1f, 0f, 1f);
        }

        public void materialElemNoSeleccionado(float r, float g, float b)
        {
            materialPatrones(r, g, b);
        }
    }
}
