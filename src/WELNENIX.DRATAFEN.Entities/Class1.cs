/*
 * Declares one empty public class with no members in this namespace.
 */
namespace WELNENIX.DRATAFEN.Entities
{
    public class Class1
    {
    }
}
