/*
 * Stores up to 2000 2D points in a fixed float array. AddPoint appends and keeps Cantidad_Datos
 * equal to the count, and Limpiar only resets the count without erasing the stored values.
 */
namespace Prisma.Estructuras
{
    class Arreglo_Coordenadas_2D
    {
        private float[,] Puntos;
        private int indice;
        public int Cantidad_Datos;
        private Prisma_Class Prisma;
        public Arreglo_Coordenadas_2D(Prisma_Class P)
        {
            // The index starts at −1, so the first AddPoint writes row 0 and sets Cantidad_Datos
            // to 1.
            indice = -1;
            Cantidad_Datos = 0;
                Puntos= new float[2000, 2];
                Prisma = P;
        }
        public void Limpiar()
        {
            indice = -1;
            Cantidad_Datos = 0;
        }
                public void AddPoint(float x, float y) 
        {
            indice++;
            Puntos[indice, 0] = x;
            Puntos[indice, 1] = y;
            Cantidad_Datos = indice + 1;     
        }
        public void setX(int position, float value)
        {
            Puntos[position, 0] = value;
        }
        public void setY(int position, float value)
        {
            Puntos[position, 1] = value;
        }
        public float X(int position)
        {
            return Puntos[position, 0];
        }
        public float Y(int position)
        {
            return Puntos[position, 1];
        }
    }
}
