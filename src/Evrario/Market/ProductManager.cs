/*
 * Defines the two outcomes a purchase can report: success or failure.
 */
namespace Evrario.Market
{
    public class ProductManager
    {
        public enum PurchaseResult
        {
            Success,
            Failed
        }
    }
}
