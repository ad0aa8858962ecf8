/*
 * Turns an eight-value record into a three-component point: AcomodarSegunBase first reorders the
 * values according to Base, then CalcularCoordenada weights six of them by Prisma.Elemento(i, j)
 * for each output column j. Coordenadas keeps the Prisma_Class given to its constructor and reads
 * Elemento from it on every call, so results follow that object's current state.
 */
namespace Prisma.Estructuras
{
    class Coordenadas
    {
        Prisma_Class Prisma;

        public Coordenadas(Prisma_Class P)
        {
            Prisma = P;
        }

        /// <summary>
        /// Rotates dato[0..2] and dato[3..5] by the same step and leaves dato[6] and dato[7] in
        /// place. Base 0 copies unchanged, Base 1 shifts right ({a,b,c} becomes {c,a,b}), and any
        /// other Base shifts left ({a,b,c} becomes {b,c,a}). dato must hold at least eight values.
        /// </summary>
        float[] AcomodarSegunBase(float[] dato, int Base)
        {
            var b = new float[8];
            if (Base == 0)
            {
                b[0] = dato[0];
                b[1] = dato[1];
                b[2] = dato[2];
                b[3] = dato[3];
                b[4] = dato[4];
                b[5] = dato[5];
                b[6] = dato[6];
                b[7] = dato[7];
            }
            else if (Base == 1)
            {
                b[0] = dato[2];
                b[1] = dato[0];
                b[2] = dato[1];
                b[3] = dato[5];
                b[4] = dato[3];
                b[5] = dato[4];
                b[6] = dato[6];
                b[7] = dato[7];
            }
            else
            {
                b[0] = dato[1];
                b[1] = dato[2];
                b[2] = dato[0];
                b[3] = dato[4];
                b[4] = dato[5];
                b[5] = dato[3];
                b[6] = dato[6];
                b[7] = dato[7];
            }
            return b;
        }

        /// <summary>
        /// Each output component j is the sum over i = 0..5 of the reordered value in slot i times
        /// Elemento(i, j). The result is a new three-element array on every call.
        /// </summary>
        public float[] CalcularCoordenada(float[] dato_aux, int rep, int Base)
        {
            var temp_coord = new float[3];
            var dato = AcomodarSegunBase(dato_aux, Base);
            if (rep == 0)
            {
                temp_coord[0] = dato[0] * Prisma.Elemento(0, 0) + dato[1] * Prisma.Elemento(1, 0) + dato[2] * Prisma.Elemento(2, 0) + dato[3] * Prisma.Elemento(3, 0) + dato[4] * Prisma.Elemento(4, 0) + dato[5] * Prisma.Elemento(5, 0);
                temp_coord[1] = dato[0] * Prisma.Elemento(0, 1) + dato[1] * Prisma.Elemento(1, 1) + dato[2] * Prisma.Elemento(2, 1) + dato[3] * Prisma.Elemento(3, 1) + dato[4] * Prisma.Elemento(4, 1) + dato[5] * Prisma.Elemento(5, 1);
                temp_coord[2] = dato[0] * Prisma.Elemento(0, 2) + dato[1] * Prisma.Elemento(1, 2) + dato[2] * Prisma.Elemento(2, 2) + dato[3] * Prisma.Elemento(3, 2) + dato[4] * Prisma.Elemento(4, 2) + dato[5] * Prisma.Elemento(5, 2);
            }
            else
            {
                // For any rep other than 0, dato[6] and dato[7] take the places of dato[2] and
                // dato[5] in the sums, so the third and sixth weights apply to the last two values
                // instead.
                temp_coord[0] = dato[0] * Prisma.Elemento(0, 0) + dato[1] * Prisma.Elemento(1, 0) + dato[6] * Prisma.Elemento(2, 0) + dato[3] * Prisma.Elemento(3, 0) + dato[4] * Prisma.Elemento(4, 0) + dato[7] * Prisma.Elemento(5, 0);
                temp_coord[1] = dato[0] * Prisma.Elemento(0, 1) + dato[1] * Prisma.Elemento(1, 1) + dato[6] * Prisma.Elemento(2, 1) + dato[3] * Prisma.Elemento(3, 1) + dato[4] * Prisma.Elemento(4, 1) + dato[7] * Prisma.Elemento(5, 1);
                temp_coord[2] = dato[0] * Prisma.Elemento(0, 2) + dato[1] * Prisma.Elemento(1, 2) + dato[6] * Prisma.Elemento(2, 2) + dato[3] * Prisma.Elemento(3, 2) + dato[4] * Prisma.Elemento(4, 2) + dato[7] * Prisma.Elemento(5, 2);
            }
            return temp_coord;
        }
    }
}
