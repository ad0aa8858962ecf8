namespace Prisma.Utils
{
	class Prisma_Strings
	{
		public Prisma_Strings()
		{
		}
		/// <summary>
		/// Returns the text after the last directory separator (a backslash on Windows); a path with
		/// no separator runs the index below zero and throws, and a trailing separator gives an
		/// empty string.
		/// </summary>
		public string ObtenerNombre(string nombre)
		{
			string p;
			char car=System.IO.Path.DirectorySeparatorChar;
			string h="";			
			p="";
			int x;

			x=nombre.Length-1;
			h=nombre[x].ToString();
			while(!h.Equals(car.ToString()))
			{
				x--;
				h=nombre[x].ToString();
			}

			x++;
			while (x<nombre.Length)
			{
				p=p+nombre[x];
				x++;
			}

			return p;
		}
	}
}
