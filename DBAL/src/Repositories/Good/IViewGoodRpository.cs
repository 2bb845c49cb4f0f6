/*
 * Holds no members; the class has no access modifier, so it is internal to its assembly.
 */
namespace DBAL.Repositories.Good
{
    class IViewGoodRpository
    {
    }
}
