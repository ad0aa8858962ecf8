namespace Prisma.Estructuras
{
	/// <summary>
	/// Resumen de Arreglo_Modificados.
	/// </summary>
	class Arreglo_Modificados
	{
		private int  index;

		public int cantidad_datos;

		public Elemento_Modificado[] DatosModificados;

		public Arreglo_Modificados() 
		{
			index=0;
			cantidad_datos=0;
			this.DatosModificados=new Elemento_Modificado[20];						
		}

		/// <summary>
		/// Holds at most 20 elements; the 21st add throws. Returns the slot index used, so after
		/// three adds it returns 2.
		/// </summary>
		public int AddDatoModificado(Elemento_Modificado em)
		{
			this.DatosModificados[index]=em;
			this.index+=1;	
			this.cantidad_datos+=1;
			return index-1;
		}

		public void BorrarArreglo()
		{
			this.cantidad_datos=0;
			this.index=0;
		}

		/// <summary>
		/// Shifts later elements down one slot, so the next add writes just past the live count.
		/// </summary>
		public void BorrarElemento(int indice)
		{
			int i=indice+1;
			if(indice>=0 && indice<cantidad_datos) 
			{
				while(i<cantidad_datos)
				{
					DatosModificados[i-1]=DatosModificados[i];
					i++;
				}

				cantidad_datos--;			
				index--;
			}
		}

		/// <summary>
		/// No check for an empty list: both counters can go negative.
		/// </summary>
		public void BorrarUltimo()
		{
			index--;
			cantidad_datos--;
		}
	}
}
