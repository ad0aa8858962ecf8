/*
 * Holds a size, a shape code, an RGB colour and an original index; each Modificar method
 * overwrites one of them, and ModificarColor also prints the new colour to the console.
 */
using System;

namespace Prisma.Estructuras
{
	/// <summary>
	/// Resumen de Elemento_Modificado.
	/// </summary>
	class Elemento_Modificado
	{
		public int tamaño;
		public int forma;
		public int R;
		public int G;
		public int B;
		public int indexoriginal;

		public Elemento_Modificado() 
		{
			tamaño=1;
			forma=0;
			R=0;
			G=0;
			B=0;
			indexoriginal=-1;		
		}

		public void ModificarForma(int f)
		{
			this.forma=f;
		}

		public void ModificarTamaño(int t)
		{
			tamaño=t;
		}

		public void ModificarColor(System.Drawing.Color c)
		{
			// Only red, green and blue are copied; the colour's alpha is not kept.
			this.R=c.R;		
			this.G=c.G;		
			this.B=c.B;	

			Console.Out.WriteLine("COLOR "+c.R+" "+c.G+" "+c.B);		
		}

		public void ModificarIndex(int i)
		{
			this.indexoriginal=i;
		}
	}
}
