// Does the Unity engine's part: relays one purchase per argument, then asks about subscriptions.
#:project ../src/Evrario.csproj
using Evrario.Market;
using EvrarioObjects;

SpecialOfferEvents.SpecialOfferPurchased += (product, result) => Console.WriteLine("Special offer purchase: " + result);
foreach (string arg in args)
{
    SpecialOfferEvents.SendSpecialOfferPurchased(new Product(), Enum.Parse<ProductManager.PurchaseResult>(arg));
}
Console.WriteLine("Subscriptions enabled: " + SubscriptionManager.Instance.GetSubscriptionEnabled());
