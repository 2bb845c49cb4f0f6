/*
 * Contract with one check of whether scheduling matches for an id.
 */
namespace DBAL
{
    public interface IDiscountGroupPersonRepository
    {
        bool SchedulingIsMatch(int id);

    }
}
