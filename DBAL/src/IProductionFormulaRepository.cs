namespace DBAL
{
    /// <summary>
    /// Production formulas; the generic repository members only.
    /// </summary>
    public interface IProductionFormulaRepository
    {
    }
}
