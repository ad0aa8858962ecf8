/*
 * Stores eight points of three float coordinates in an 8-by-3 array, zeroed on construction,
 * filled one row at a time and read back by row and column.
 */
namespace Prisma.Estructuras
{
    class ArregloVertices
    {
        public float[,] vertices;
        public ArregloVertices()
        {
            vertices = new float[8,3];
            InitVertices();
        }
        public void InitVertices()
        {
            for(int i=0; i<8; i++ )
            {
                vertices[i, 0] = 0;
                vertices[i, 1] = 0;
                vertices[i, 2] = 0;
            }
        }
        /// <summary>
        /// Row index must be 0 to 7.
        /// </summary>
        public void CargarElemento(int indice, float x , float y, float z)
        {
            vertices[indice, 0] = x;
            vertices[indice, 1] = y;
            vertices[indice, 2] = z;
        }
        public float Elemento(int x , int y)
        {
            return vertices[x, y];
        }
    }
  

}
