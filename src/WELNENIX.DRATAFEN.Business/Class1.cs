/*
 * Declares an empty public class with no fields, methods or behavior.
 */
namespace WELNENIX.DRATAFEN.Business
{
    public class Class1
    {
    }
}
