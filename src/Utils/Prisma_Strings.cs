namespace Prisma.Utils
{
	class Prisma_Strings
	{
		public Prisma_Strings()
		{
		}
		/// <summary>
		/// Returns the text after the last directory separator (on Windows a backslash or a slash);
		/// a name with no separator is returned whole, and a trailing separator gives an empty
		/// string.
		/// </summary>
		public string ObtenerNombre(string nombre)
		{
			string p;
			char car=System.IO.Path.DirectorySeparatorChar;
			p="";
			int x;

			x=nombre.Length-1;
			while(x>=0 && nombre[x]!=car && nombre[x]!=System.IO.Path.AltDirectorySeparatorChar)
			{
				x--;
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
