/*
 * Contract with a single method that returns a long row code for branches.
 */
namespace DBAL
{
    public interface IBranchRepository
    {
        long GetRowCodeAutoForBranch();
    }
}
