namespace DBAL
{
    /// <summary>
    /// Warehouses; the generic repository members only.
    /// </summary>
    public interface IWarehouseRepository
    {
    }
}
