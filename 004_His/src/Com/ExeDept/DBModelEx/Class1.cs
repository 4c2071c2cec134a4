/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace His.Com.ExeDept.DBModelEx
{
    class Class1
    {
    }
}
