using System;
using System.Drawing;
using System.Windows.Forms;

using Prisma.Camara;
using Prisma.Estructuras;
using Prisma.Materiales;
using Prisma.Prisma_Labels;
using Prisma.Prisma_Projections;
using Prisma.Utils;
using CsGL.OpenGL;

namespace Prisma.Prisma_Viewers
{
	/// <summary>
	/// Vista 3D del prisma: dibuja el prisma, la grilla, los labels, la plataforma de proyecciones y los patrones, y permite seleccionar y editar una muestra.
	/// </summary>
	class MyView : ViewOpenGl
	{
		public bool MostrarLabels;
		public bool MostrarGrilla;
		public bool modo_edicion;
		public bool modificacion_pendiente;
		public Projections Proyecciones;
		Form1 form;
		Labels Label;
		Mis_Materiales mat;
		bool MostrarPrisma;
		/// <summary>
		/// Index of the selected sample, -1 when nothing is selected.
		/// </summary>
		int seleccion;
		/// <summary>
		/// What the pending edit must restore: the sample it changed, whether it created that
		/// sample's edit record, and otherwise the record's values before the edit.
		/// </summary>
		int muestra_editada;
		bool registro_nuevo;
		Elemento_Modificado respaldo;
		Point punto_presionado;

		public MyView(Form1 f)
		{
			this.form=f;
			this.Label=new Labels(Prisma);
			this.mat=new Mis_Materiales();
			this.Proyecciones=new Projections(Prisma);
			this.MostrarPrisma=true;
			this.seleccion=-1;
			camara.SetCentro(Prisma.centro_x,Prisma.centro_y,Prisma.centro_z);
			new MyKeyboard(this).Attach(this);
			new MyMouse(this,f).Attach(this);
		}

		protected override void InitGLContext()
		{
			GL.glClearColor(0.6f,0.706f,0.82f,0);
			GL.glClearDepth(1.0);
			GL.glEnable(GL.GL_DEPTH_TEST);
			GL.glDepthFunc(GL.GL_LEQUAL);
			GL.glBlendFunc(GL.GL_SRC_ALPHA,GL.GL_ONE_MINUS_SRC_ALPHA);
			GL.glEnable(GL.GL_BLEND);
		}

		/// <summary>
		/// The camera orbits the prism's centre at a radius from 1 to 890, and the prism and the
		/// projection platform reach less than 300 from that centre, so a near plane of 0.5 and a
		/// far plane of 2000 keep them in view.
		/// </summary>
		void Perspectiva()
		{
			GLU.gluPerspective(45,(double)Width/Math.Max(Height,1),0.5,2000);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			GL.glViewport(0,0,Width,Height);
			GL.glMatrixMode(GL.GL_PROJECTION);
			GL.glLoadIdentity();
			this.Perspectiva();
			GL.glMatrixMode(GL.GL_MODELVIEW);
			GL.glLoadIdentity();
		}

		/// <summary>
		/// Each part applies the camera itself, so drawing starts from an identity modelview.
		/// </summary>
		public override void glDraw()
		{
			string rep=Prisma.representacion;
			GL.glClear(GL.GL_COLOR_BUFFER_BIT | GL.GL_DEPTH_BUFFER_BIT);
			GL.glLoadIdentity();
			if(MostrarPrisma)
			{
				GL.glColor4f(0.1f,0.2f,0.5f,0.25f);
				Prisma.DibujarPrisma();
			}
			if(MostrarGrilla)
			{
				GL.glColor4f(0.3f,0.3f,0.3f,1f);
				Prisma.DibujarGrilla();
			}
			if(MostrarLabels)
			{
				GL.glColor4f(1f,1f,1f,1f);
				GL.glEnable(GL.GL_TEXTURE_2D);
				Label.MostrarLabels(Prisma);
				GL.glDisable(GL.GL_TEXTURE_2D);
			}
			if(Proyecciones.proyectar)
			{
				GL.glColor4f(0.5f,0.5f,0.5f,0.3f);
				Proyecciones.DibujarPlataforma();
				Patrones.DibujarPatronesProyectados(radio_esfera,mat,Proyecciones.factor_despegue,rep);
			}
			if(seleccion==-1)
				Patrones.DibujarPatrones(radio_esfera,mat,GL.GL_RENDER,rep);
			else
			{
				Patrones.DibujarPatronesConSeleccion(radio_esfera,mat,GL.GL_RENDER,seleccion,rep);
				Patrones.Seleccionar(seleccion,rep);
				GL.glColor4f(1f,1f,0f,0.2f);
				Prisma.DibujarCorteSeleccion(Patrones.Coordenadas.X(seleccion,rep));
				if(Proyecciones.proyectar)
				{
					mat.materialElemSeleccionado();
					if(rep=="Magnetita")
						Patrones.Coordenadas.Proyecciones_M.DibujarProyecciónSeleccion(seleccion,radio_esfera*2,Proyecciones.factor_despegue);
					else
						Patrones.Coordenadas.Proyecciones_U.DibujarProyecciónSeleccion(seleccion,radio_esfera*2,Proyecciones.factor_despegue);
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.Focus();
			punto_presionado=e.Location;
			base.OnMouseDown(e);
		}

		/// <summary>
		/// A left click, a press and release without a drag, selects the marker under the cursor.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if(e.Button==MouseButtons.Left && Math.Abs(e.X-punto_presionado.X)<=2 && Math.Abs(e.Y-punto_presionado.Y)<=2)
			{
				int elegido=this.Elegir(e.X,e.Y);
				if(elegido>-1)
					this.setSeleccion(elegido);
			}
		}

		/// <summary>
		/// Draws the markers in selection mode through a small window at the cursor and returns
		/// the nearest one's sample index, or -1 when none is there.
		/// </summary>
		int Elegir(int x,int y)
		{
			uint[] buffer=new uint[4*2000];
			int[] viewport=new int[4];
			this.MakeCurrent();
			GL.glSelectBuffer(buffer.Length,buffer);
			GL.glRenderMode(GL.GL_SELECT);
			GL.glInitNames();
			GL.glPushName(0);
			GL.glGetIntegerv(GL.GL_VIEWPORT,viewport);
			GL.glMatrixMode(GL.GL_PROJECTION);
			GL.glPushMatrix();
			GL.glLoadIdentity();
			GLU.gluPickMatrix(x,viewport[3]-y,4,4,viewport);
			this.Perspectiva();
			GL.glMatrixMode(GL.GL_MODELVIEW);
			GL.glLoadIdentity();
			Patrones.DibujarPatrones(radio_esfera,mat,GL.GL_SELECT,Prisma.representacion);
			GL.glMatrixMode(GL.GL_PROJECTION);
			GL.glPopMatrix();
			GL.glMatrixMode(GL.GL_MODELVIEW);
			int hits=GL.glRenderMode(GL.GL_RENDER);
			// Each hit record holds its number of names, its nearest and farthest depth, then
			// the names; the marker's name is its sample index.
			int elegido=-1;
			uint profundidad=uint.MaxValue;
			int p=0;
			for(int h=0;h<hits;h++)
			{
				if(buffer[p+1]<=profundidad)
				{
					profundidad=buffer[p+1];
					elegido=(int)buffer[p+2+buffer[p]];
				}
				p+=3+(int)buffer[p];
			}
			return elegido;
		}

		/// <summary>
		/// Selects sample i and shows it in the form's selection panel: its values, names and the
		/// style it is drawn with, from its own edit record when it has one.
		/// </summary>
		public void setSeleccion(int i)
		{
			int patron=Patrones.AQuePatronPertenece(i);
			int[] columnas;
			int forma,tamaño;
			Color color;
			bool edicion=modo_edicion;
			seleccion=i;
			// Filling the panel raises the edit handlers, which must not take it as an edit.
			modo_edicion=false;
			form.sel_panel.Enabled=true;
			if(Prisma.representacion=="Magnetita")
				columnas=new int[]{0,1,2,3,4,5};
			else
				columnas=new int[]{0,1,6,3,4,7};
			form.Label_0.Text=Patrones.DatosCrudos[i,columnas[0]].ToString();
			form.Label_1.Text=Patrones.DatosCrudos[i,columnas[1]].ToString();
			form.Label_2.Text=Patrones.DatosCrudos[i,columnas[2]].ToString();
			form.Label_3.Text=Patrones.DatosCrudos[i,columnas[3]].ToString();
			form.Label_4.Text=Patrones.DatosCrudos[i,columnas[4]].ToString();
			form.Label_5.Text=Patrones.DatosCrudos[i,columnas[5]].ToString();
			form.label_nombre_muestra.Text=Patrones.NombresMuestras[i];
			form.label_nombre.Text=new Prisma_Strings().ObtenerNombre(Patrones.NombrePatrones[patron]);
			if(Patrones.Modificados[i]>-1)
			{
				Elemento_Modificado em=Patrones.ArMod.DatosModificados[Patrones.Modificados[i]];
				forma=em.forma;
				tamaño=em.tamaño;
				color=Color.FromArgb(em.R,em.G,em.B);
			}
			else
			{
				forma=Patrones.Patron[patron,3];
				tamaño=Patrones.Patron[patron,4];
				color=Color.FromArgb(Patrones.ColoresPatrones[patron,0],Patrones.ColoresPatrones[patron,1],Patrones.ColoresPatrones[patron,2]);
			}
			form.tamaño_sel.Value=tamaño;
			// Shape codes 0, 2 and 3 are items 0, 1 and 2 of the shape list.
			form.forma_sel.SelectedIndex=forma==0 ? 0 : forma-1;
			form.sesfera.Visible=forma==0;
			form.scono.Visible=forma==2;
			form.scilindro.Visible=forma==3;
			form.scolor.BackColor=color;
			modo_edicion=edicion;
			this.Refresh();
		}

		public int getSeleccion()
		{
			return seleccion;
		}

		public void NoSelec()
		{
			seleccion=-1;
			form.sel_panel.Enabled=false;
			form.inicializar_panel_seleccion();
			this.Refresh();
		}

		/// <summary>
		/// Changes the selected sample alone: what 0 is its size, 1 its shape and 2 its colour.
		/// The first change of an edit records what Cancel must restore.
		/// </summary>
		public void ModificarSeleccion(int what,int value,Color c)
		{
			int i=seleccion;
			if(!modificacion_pendiente)
			{
				muestra_editada=i;
				registro_nuevo=Patrones.Modificados[i]==-1;
				if(registro_nuevo)
				{
					int patron=Patrones.AQuePatronPertenece(i);
					Elemento_Modificado em=new Elemento_Modificado();
					em.ModificarForma(Patrones.Patron[patron,3]);
					em.ModificarTamaño(Patrones.Patron[patron,4]);
					em.ModificarColor(Color.FromArgb(Patrones.ColoresPatrones[patron,0],Patrones.ColoresPatrones[patron,1],Patrones.ColoresPatrones[patron,2]));
					em.ModificarIndex(i);
					Patrones.Modificados[i]=Patrones.ArMod.AddDatoModificado(em);
				}
				else
				{
					Elemento_Modificado actual=Patrones.ArMod.DatosModificados[Patrones.Modificados[i]];
					respaldo=new Elemento_Modificado();
					respaldo.ModificarForma(actual.forma);
					respaldo.ModificarTamaño(actual.tamaño);
					respaldo.ModificarColor(Color.FromArgb(actual.R,actual.G,actual.B));
				}
				modificacion_pendiente=true;
			}
			Elemento_Modificado registro=Patrones.ArMod.DatosModificados[Patrones.Modificados[i]];
			if(what==0)
				registro.ModificarTamaño(value);
			else if(what==1)
				registro.ModificarForma(value);
			else if(what==2)
				registro.ModificarColor(c);
			this.Refresh();
		}

		/// <summary>
		/// Undoes the pending edit, if there is one: drops the record that edit created, or puts
		/// back the values the record had before it.
		/// </summary>
		public void ReestablecerDatoSeleccionado()
		{
			if(!modificacion_pendiente)
				return;
			if(registro_nuevo)
			{
				Patrones.ArMod.BorrarUltimo();
				Patrones.Modificados[muestra_editada]=-1;
			}
			else
			{
				Elemento_Modificado registro=Patrones.ArMod.DatosModificados[Patrones.Modificados[muestra_editada]];
				registro.ModificarForma(respaldo.forma);
				registro.ModificarTamaño(respaldo.tamaño);
				registro.ModificarColor(Color.FromArgb(respaldo.R,respaldo.G,respaldo.B));
			}
			modificacion_pendiente=false;
			if(seleccion>-1)
				this.setSeleccion(seleccion);
			this.Refresh();
		}

		public void VerOcultarPrisma()
		{
			MostrarPrisma=!MostrarPrisma;
		}
	}
}
