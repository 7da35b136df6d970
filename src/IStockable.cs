/*
 * Declares one Stock method, which StoreItem implements as an empty virtual.
 */
namespace GameChallenge
{
    interface IStockable
    {
        void Stock();
    }
}
