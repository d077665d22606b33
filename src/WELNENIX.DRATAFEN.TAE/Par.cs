/*
 * Read-only generic pair: a name and a value, set once in the constructor.
 */
namespace WELNENIX.DRATAFEN.TAE
{
    public class Par<T1, T2>
    {
        public Par(T1 nombre, T2 valor)
        {
            Nombre = nombre;
            Valor = valor;
        }

        public T1 Nombre { get; }

        public T2 Valor { get; }
    }
}
