/*
 * Checks that the special offer relay passes listeners what was sent, and that subscription status
 * depends on a client switch, the current platform and its settings flag.
 */
using Evrario;
using Evrario.Market;
using EvrarioObjects;
using UnityEngine;
using Xunit;
using static Evrario.Market.ProductManager;

public class Tests
{
    /// <summary>
    /// Forces the overridable client switch on, so the platform and settings checks decide the
    /// result.
    /// </summary>
    class SwitchedOn : SubscriptionManager
    {
        protected override bool SubscriptionEnabledClientSwitch()
        {
            return true;
        }
    }

    [Fact]
    public void RelayHandsListenersTheSentPurchase()
    {
        Product product = new Product();
        SpecialOfferEvents.SendSpecialOfferPurchased(product, PurchaseResult.Success);
        // Starts at Success so the later Failed assertion proves the listener ran for the second
        // send.
        Product received = null;
        PurchaseResult result = PurchaseResult.Success;
        SpecialOfferEvents.SpecialOfferPurchased += (p, r) => { received = p; result = r; };
        SpecialOfferEvents.SendSpecialOfferPurchased(product, PurchaseResult.Failed);
        Assert.Same(product, received);
        Assert.Equal(PurchaseResult.Failed, result);
    }

    [Theory]
    [InlineData(RuntimePlatform.OSXPlayer, true, false, true)]
    [InlineData(RuntimePlatform.Android, true, false, false)]
    [InlineData(RuntimePlatform.Android, false, true, true)]
    [InlineData(RuntimePlatform.WindowsEditor, true, true, false)]
    public void SubscriptionFollowsSwitchPlatformAndSettings(RuntimePlatform platform, bool ios, bool android, bool expected)
    {
        Application.platform = platform;
        GameSettingsManager.Instance.gameSettings = new GameSettings { subscriptionSettings = new SubscriptionSettings { subscriptionEnabledNewIOS = ios, subscriptionEnabledNewAndroid = android } };
        // The stock manager is expected to report false whatever the platform or settings.
        Assert.False(SubscriptionManager.Instance.GetSubscriptionEnabled());
        Assert.Equal(expected, new SwitchedOn().GetSubscriptionEnabled());
        // With settings cleared, even a switched-on manager is expected to report false.
        GameSettingsManager.Instance.gameSettings = null;
        Assert.False(new SwitchedOn().GetSubscriptionEnabled());
    }
}
