// Stand-in for ISE's FTFont, a FreeType text library for OpenGL: writes a string as a textured
// quad in the current GL colour. Each string is drawn once with System.Drawing into a texture.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using CsGL.OpenGL;
using ISE.FreeType;

namespace ISE
{
    public enum FTFontAlign
    {
        FT_ALIGN_LEFT
    }

    public class FTFont
    {
        public FTFontAlign FT_ALIGN;
        readonly FontFamily familia;
        int size;
        readonly Dictionary<string, TextoTextura> textos = new Dictionary<string, TextoTextura>();

        /// <summary>Uses the font file when it exists (success 1), else a sans-serif font (success 0).</summary>
        public FTFont(string fontFile, out int success)
        {
            if (File.Exists(fontFile))
            {
                PrivateFontCollection fuentes = new PrivateFontCollection();
                fuentes.AddFontFile(fontFile);
                familia = fuentes.Families[0];
                success = 1;
            }
            else
            {
                familia = FontFamily.GenericSansSerif;
                success = 0;
            }
        }

        /// <summary>Only records the letter height: no GL context may exist yet.</summary>
        public void ftRenderToTexture(int size, int dpi)
        {
            this.size = size;
        }

        public void ftBeginFont()
        {
            OpenGL.glEnable(OpenGL.GL_TEXTURE_2D);
            OpenGL.glEnable(OpenGL.GL_BLEND);
            OpenGL.glBlendFunc(OpenGL.GL_SRC_ALPHA, OpenGL.GL_ONE_MINUS_SRC_ALPHA);
        }

        /// <summary>Writes the text left-aligned from the origin of the current matrix, size units high.</summary>
        public void ftWrite(string text)
        {
            TextoTextura textura;
            if (!textos.TryGetValue(text, out textura))
            {
                textura = new TextoTextura(text, familia);
                textos[text] = textura;
            }
            textura.Dibujar(size);
        }

        public void ftEndFont()
        {
            OpenGL.glDisable(OpenGL.GL_TEXTURE_2D);
            OpenGL.glDisable(OpenGL.GL_BLEND);
        }
    }
}

namespace ISE.FreeType
{
    /// <summary>
    /// One string as a texture: white, with the letters' coverage as alpha, so the current GL
    /// colour gives the text its colour.
    /// </summary>
    public class TextoTextura
    {
        readonly uint id;
        readonly float proporcion;

        public TextoTextura(string texto, FontFamily familia)
        {
            using (Font fuente = new Font(familia, 48, GraphicsUnit.Pixel))
            using (Bitmap medida = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(medida))
            {
                SizeF tamaño = g.MeasureString(texto, fuente);
                int ancho = (int)tamaño.Width + 1, alto = (int)tamaño.Height + 1;
                proporcion = (float)ancho / alto;
                using (Bitmap imagen = new Bitmap(ancho, alto, PixelFormat.Format32bppArgb))
                {
                    using (Graphics gi = Graphics.FromImage(imagen))
                    {
                        gi.Clear(Color.White);
                        gi.TextRenderingHint = TextRenderingHint.AntiAlias;
                        gi.SmoothingMode = SmoothingMode.AntiAlias;
                        gi.DrawString(texto, fuente, Brushes.Black, 0, 0);
                    }
                    byte[] bgra = OpenGL.Pixeles(imagen);
                    for (int i = 0; i < bgra.Length; i += 4)
                    {
                        bgra[i + 3] = (byte)(255 - bgra[i + 1]);
                        bgra[i] = bgra[i + 1] = bgra[i + 2] = 255;
                    }
                    id = OpenGL.CrearTextura(ancho, alto, bgra);
                }
            }
        }

        public void Dibujar(float alto)
        {
            OpenGL.glBindTexture(OpenGL.GL_TEXTURE_2D, id);
            OpenGL.glBegin(OpenGL.GL_QUADS);
            OpenGL.glTexCoord2f(0, 0); OpenGL.glVertex2f(0, 0);
            OpenGL.glTexCoord2f(1, 0); OpenGL.glVertex2f(alto * proporcion, 0);
            OpenGL.glTexCoord2f(1, 1); OpenGL.glVertex2f(alto * proporcion, alto);
            OpenGL.glTexCoord2f(0, 1); OpenGL.glVertex2f(0, alto);
            OpenGL.glEnd();
        }
    }
}
