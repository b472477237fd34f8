/*
 * A static event hub that passes each special offer purchase result to its subscribers;
 * SendSpecialOfferPurchased raises the event only when at least one handler is attached.
 */
using UnityEngine;
using EvrarioObjects;
using Evrario.Market;

public class SpecialOfferEvents : MonoBehaviour
{
    public delegate void SpecialOfferPurchasedDelegate(Product product, ProductManager.PurchaseResult result);

    public static event SpecialOfferPurchasedDelegate SpecialOfferPurchased;

    public static void SendSpecialOfferPurchased(Product product, ProductManager.PurchaseResult result)
    {
        if (SpecialOfferPurchased != null)
        {
            SpecialOfferPurchased(product, result);
        }
    }
}
