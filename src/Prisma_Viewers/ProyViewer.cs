using System;
using System.Drawing;
using System.Windows.Forms;

using Prisma.Estructuras;
using Prisma.Prisma_Viewers;
using Prisma.Prisma_Labels;
using Prisma.Utils;
using CsGL.OpenGL;

namespace Prisma.Prisma_Viewers
{
	/// <summary>
	/// Control genérico que extiende de OpenGLControl y permite la visualizacion de la estructura prismática del espinelo.
	/// </summary>
	class ProyViewer : ViewOpenGl
	{
		/// <summary>
		/// El factor de centrado es el casting que se debe efectuar para centrar las dos tapas superior e inferior del prisma.
		/// factor_de_centrado=escala/2;
		/// La proyeccion se realiza sobre el plano X Y quedando el eje z en perspectiva y de suyo ya centrado.
		/// </summary>
		private float factor_de_centrado;
		public int escala2d;
		public float distancia;
		public float deltax;
		public float deltay;
		Labels2D Label;

		/// <summary>
		/// CoordenadasEjes[i,0] representa la coordenada x de la base de la flecha i. CoordenadasEjes[i,1] es la coordenada y.
		/// </summary>
		public float[,] CoordenadasEjes;																				

		public ProyViewer()
		{
				
			// Centring offset is half the 3D scale, so the prism outline straddles the origin; if
			// escala3d is an integer this division truncates.
			this.factor_de_centrado=Prisma.escala3d/2;			
			this.Label=new Labels2D(this);			
			this.escala2d=7;
			this.CoordenadasEjes=new float[10,2];
			this.InicializarCoordenadas();					


		}

		public void ZoomIn()
		{
			distancia+=45f;	
			this.Refresh();
		}

		public void ZoomOut()
		{
			distancia-=45f;
			this.Refresh();
		}

		public void TranslateLeft()
		{
			deltax-=25f;
		}

		public void TranslateRight()
		{
			deltax+=25f;
		}

		public void TranslateUp()
		{
			deltay+=25f;
		}

		public void TranslateDown()
		{
			deltay-=25f;
		}

		/// <summary>
		/// Aqui se inician las cordanadas de los vertices de los ejes.
		/// Existe un casting por el centrado de las tapas superior e inferior.
		/// Existe casting porque los ejes solo representan una parte del volumen reconstruido; entonces la dimension de los ejes debe ser muy parecida o igual a la reconstruida y basado en eso depende la proyeccion de los ejes.
		/// </summary>
		private void InicializarCoordenadas()
		{
			// Height of an equilateral triangle with side escala3d, used to push points 6 and 9
			// out sideways from the square's left and right edges.
			float raiz32=(float)((Math.Sqrt(3)/2)*Prisma.escala3d);									
				
			// Points 0-3 are the central square's corners; every coordinate subtracts the centring
			// factor and then multiplies by escala2d, so with escala3d 10 and escala2d 7 point 0
			// is (35, -35).
			this.CoordenadasEjes[0,0]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[0,1]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[1,0]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[1,1]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[2,0]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[2,1]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[3,0]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[3,1]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[4,0]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d;
			// Points 4 and 5 lie one more side above the square, and points 7 and 8 one side below
			// it, giving the unfolded outline of the prism's faces.
			this.CoordenadasEjes[4,1]=(2*Prisma.escala3d-this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[5,0]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[5,1]=(Prisma.escala3d*2-this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[6,0]=(-raiz32-this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[6,1]=(Prisma.escala3d/2 -this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[7,0]=(0-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[7,1]=((-Prisma.escala3d)-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[8,0]=(Prisma.escala3d-this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[8,1]=((-Prisma.escala3d)-this.factor_de_centrado)*this.escala2d;	
			this.CoordenadasEjes[9,0]=(Prisma.escala3d+raiz32-this.factor_de_centrado)*this.escala2d ;	
			this.CoordenadasEjes[9,1]=(Prisma.escala3d/2 -this.factor_de_centrado)*this.escala2d ;	
							
		}

		/// <summary>
		/// Dibuja en la pantalla los patrones que se le indiquen, mediante los indices inicio y fin. Cuando la representacion de dibujo es Magnetita, se ignoran los cationes no magneticos.
		/// </summary>
		/// <param name="inicio">Indice inicial del patron a dibujar</param>
		/// <param name="fin">Fin de los patrones a dibujar</param>
		private void DibujarRangoPuntosProyectados(int inicio,int fin, string rep)
		{
			
			int i=inicio;
			// Point size must be set before glBegin; GL rejects it inside a begin/end pair.
			GL.glPointSize(5);
			GL.glBegin(GL.GL_POINTS);	
		
			// The range is inclusive of fin, so a pattern stored as (0, 0) still draws one point.
			while(i<=fin)
			{
				// The representation string picks between the two projection sets; any value other
				// than "Magnetita" uses Proyecciones_U.
				if(rep=="Magnetita")
				{
					// Each index emits five points: the base and the four faces, all shifted and
					// scaled like the axis coordinates so they line up with the outline.
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Base.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Base.Y(i)-this.factor_de_centrado)*this.escala2d);//x,y
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara1.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara1.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara2.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara2.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara3.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara3.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara4.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_M.Cara4.Y(i)-this.factor_de_centrado)*this.escala2d);
				}
				else
				{
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Base.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Base.Y(i)-this.factor_de_centrado)*this.escala2d);//x,y	
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara1.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara1.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara2.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara2.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara3.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara3.Y(i)-this.factor_de_centrado)*this.escala2d);
					GL.glVertex2f((ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara4.X(i)-this.factor_de_centrado)*this.escala2d, (ViewOpenGl.Patrones.Coordenadas.Proyecciones_U.Cara4.Y(i)-this.factor_de_centrado)*this.escala2d);
				}
				
				i++;
			}
			GL.glEnd();
		}//Fin del metodo Dibujar_Rango_Puntos_Proyectados

		/// <summary>
		/// Dibuja los ejes cristalograficos.
		/// </summary>
		private void DibujarEjes()
		{			
			GL.glColor3f(0,0.5f,1.0f);
			GL.glPushMatrix();	
			// Zoom moves along z inside the pushed matrix, and panning follows, so neither leaks
			// into the labels drawn after the pop.
			GL.glTranslatef(0.0f, 0f,this.distancia);
			GL.glTranslatef(this.deltax,this.deltay, 0);
			// GL_LINES takes vertex pairs, which is why shared corners are repeated; an odd count
			// would drop the last vertex.
			GL.glBegin(GL.GL_LINES);
				GL.glVertex2f(this.CoordenadasEjes[0,0],this.CoordenadasEjes[0,1]);	
				GL.glVertex2f(this.CoordenadasEjes[1,0],this.CoordenadasEjes[1,1]);	
				GL.glVertex2f(this.CoordenadasEjes[1,0],this.CoordenadasEjes[1,1]);	
				GL.glVertex2f(this.CoordenadasEjes[2,0],this.CoordenadasEjes[2,1]);	
				GL.glVertex2f(this.CoordenadasEjes[2,0],this.CoordenadasEjes[2,1]);	
				GL.glVertex2f(this.CoordenadasEjes[3,0],this.CoordenadasEjes[3,1]);	
				GL.glVertex2f(this.CoordenadasEjes[3,0],this.CoordenadasEjes[3,1]);	
				GL.glVertex2f(this.CoordenadasEjes[0,0],this.CoordenadasEjes[0,1]);	
				GL.glVertex2f(this.CoordenadasEjes[1,0],this.CoordenadasEjes[1,1]);	
				GL.glVertex2f(this.CoordenadasEjes[4,0],this.CoordenadasEjes[4,1]);	
				GL.glVertex2f(this.CoordenadasEjes[4,0],this.CoordenadasEjes[4,1]);	
				GL.glVertex2f(this.CoordenadasEjes[5,0],this.CoordenadasEjes[5,1]);	
				GL.glVertex2f(this.CoordenadasEjes[5,0],this.CoordenadasEjes[5,1]);	
				GL.glVertex2f(this.CoordenadasEjes[2,0],this.CoordenadasEjes[2,1]);	
				GL.glVertex2f(this.CoordenadasEjes[2,0],this.CoordenadasEjes[2,1]);	
				GL.glVertex2f(this.CoordenadasEjes[6,0],this.CoordenadasEjes[6,1]);	
				GL.glVertex2f(this.CoordenadasEjes[6,0],this.CoordenadasEjes[6,1]);	
				GL.glVertex2f(this.CoordenadasEjes[3,0],this.CoordenadasEjes[3,1]);	
				GL.glVertex2f(this.CoordenadasEjes[0,0],this.CoordenadasEjes[0,1]);	
				GL.glVertex2f(this.CoordenadasEjes[8,0],this.CoordenadasEjes[8,1]);	
				GL.glVertex2f(this.CoordenadasEjes[8,0],this.CoordenadasEjes[8,1]);	
				GL.glVertex2f(this.CoordenadasEjes[7,0],this.CoordenadasEjes[7,1]);	
				GL.glVertex2f(this.CoordenadasEjes[7,0],this.CoordenadasEjes[7,1]);	
				GL.glVertex2f(this.CoordenadasEjes[3,0],this.CoordenadasEjes[3,1]);	
				GL.glVertex2f(this.CoordenadasEjes[0,0],this.CoordenadasEjes[0,1]);	
				GL.glVertex2f(this.CoordenadasEjes[9,0],this.CoordenadasEjes[9,1]);	
				GL.glVertex2f(this.CoordenadasEjes[9,0],this.CoordenadasEjes[9,1]);	
				GL.glVertex2f(this.CoordenadasEjes[1,0],this.CoordenadasEjes[1,1]);
			GL.glEnd();
			GL.glPopMatrix();
			// Labels are drawn after the pop, so the zoom and pan translations are not applied to
			// them here.
			this.Label.DibujarLabels(Prisma.representacion);
			
		}

		/// <summary>
		/// Dibuja todos los puntos proyectados de un prisma.
		/// </summary>
		public void DibujarPuntosProyectados()
		{			
			int r=0;
			while(r<ViewOpenGl.Patrones.Cantidad_Patrones)
			{
				// Column 2 is a visibility flag; only patterns set to 1 are drawn, and only in a
				// representation they have (column 5), as in the 3D view. Columns 0 and 1 give the
				// index range.
				int rep=ViewOpenGl.Patrones.Patron[r,5];
				if(ViewOpenGl.Patrones.Patron[r,2]==1 && (rep==2 || Prisma.representacion=="Magnetita" && rep==0 || Prisma.representacion=="Ulvoespinelo" && rep==1))
				{
					// Each pattern gets its own push and pop so the translations do not add up
					// from one pattern to the next.
					GL.glPushMatrix();
					// Stored channels are divided by 256, so a full channel of 255 maps slightly
					// below 1.0.
					GL.glColor3f(ViewOpenGl.Patrones.ColoresPatrones[r,0]/256f,ViewOpenGl.Patrones.ColoresPatrones[r,1]/256f,ViewOpenGl.Patrones.ColoresPatrones[r,2]/256f);
					GL.glTranslatef(0.0f, 0f,this.distancia);
					GL.glTranslatef(this.deltax,this.deltay, 0);
					this.DibujarRangoPuntosProyectados(ViewOpenGl.Patrones.Patron[r,0],ViewOpenGl.Patrones.Patron[r,1],Prisma.representacion);	
					GL.glPopMatrix();
				}				
				r++;
			}					
		}//Fin de dibujar Puntos Proyectados
		
		/// <summary>
		/// Método que controla el dibujado del control.
		/// </summary>
		public override void glDraw()
		{
    		GL.glClear(GL.GL_COLOR_BUFFER_BIT  | GL.GL_DEPTH_BUFFER_BIT);
			GL.glPushMatrix();		
			GL.glLoadIdentity();
    		GL.glPopMatrix();
			// The model-view matrix is saved into matriz each frame, which needs the 16-element
			// array made in the base constructor.
			GL.glGetFloatv(GL.GL_MODELVIEW_MATRIX, this.matriz);	
			GL.glLoadIdentity();
			GL.glPushMatrix();			
			GL.glNormal3f(0,0,1);
			this.DibujarEjes();		
			// Points are skipped while no coordinates are loaded; the outline is always drawn.
			if(ViewOpenGl.Patrones.Coordenadas.Cantidad_Datos>0)
				this.DibujarPuntosProyectados();
			
			GL.glPopMatrix();
		}

		protected override void InitGLContext()
		{
			GL.glClearColor( 0.6f, 0.706f, 0.82f, 0 );		
			GL.glClearDepth(1.0);
			GL.glDepthFunc(GL.GL_LEQUAL);
		}
		
		protected override void OnSizeChanged(System.EventArgs e)
		{
			// A height of zero, as when the window is minimised, is taken as one.
			double ar=(double)base.Size.Width/Math.Max(base.Size.Height,1);
			System.Console.Out.WriteLine(" size "+base.Size.ToString());
			base.OnSizeChanged( e );
			GL.glViewport(0, 0, base.Size.Width, base.Size.Height);	
			GL.glMatrixMode(GL.GL_PROJECTION);
			GL.glLoadIdentity();
			// A near plane of 0 is not a valid perspective value for gluPerspective.
			GLU.gluPerspective( 45 ,  ar, 0,base.Size.Height*10);
			// Pulls the scene back in proportion to the control's height so the outline stays in
			// view after resizing; zoom changes distancia against this offset.
			GL.glTranslatef(0,0,-base.Size.Height*18f);
			GL.glMatrixMode(GL.GL_MODELVIEW);
			GL.glLoadIdentity();
		}
	}
}
