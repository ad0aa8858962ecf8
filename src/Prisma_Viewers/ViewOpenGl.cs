using System.Drawing;
using System.Windows.Forms;

using Prisma.Estructuras;
using Prisma.Utils;
using CsGL.OpenGL;

namespace Prisma.Prisma_Viewers
{
	/// <summary>
	/// Esta clase extiende de un control de OpenGL y se encarga de administrar la generacion y el manejo de la visualizacion de los prismas y la reconstruccion de la estructura.
	/// </summary>
	class ViewOpenGl : CsGL.OpenGL.OpenGLControl
	{
		protected int radio_esfera=1;
		protected float[] matriz;	
		/// <summary>
		/// Static fields are shared by every viewer; each new viewer replaces Prisma and resets
		/// SeProyecto for all of them.
		/// </summary>
		protected static Prisma_Class Prisma;	
		protected static bool SeProyecto;
		/// <summary>
		/// Must be set through setPatrones before the first draw, since the drawing code reads it
		/// without a null check.
		/// </summary>
		protected static Estructura_Patron Patrones;

		public ViewOpenGl()
		{			
			// Sixteen floats hold a 4x4 GL matrix.
			this.matriz=new float[16];	
			ViewOpenGl.SeProyecto=false;
			ViewOpenGl.Prisma=new Prisma_Class();								
			InitializeComponent();		
		}

		public void setPatrones(Estructura_Patron Pat)
		{
			ViewOpenGl.Patrones=Pat;
		}

		public Estructuras.Prisma_Class Devolver_Prisma()
		{
			return ViewOpenGl.Prisma;
		}



		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.BackColor = System.Drawing.Color.White;
			this.ResumeLayout(false);
		}
	}
}
