
/*
 * Declares an empty class with no members.
 */
namespace His.Com.BaseInfo
{
    public class HosEmp
    {
    }
}
