/*
 * Plain data holders for game settings, including separate subscription switches for iOS and
 * Android.
 */
namespace EvrarioObjects
{
    public class GameSettings
    {
        public SubscriptionSettings subscriptionSettings;
    }

    public class SubscriptionSettings
    {
        public bool subscriptionEnabledNewIOS;
        public bool subscriptionEnabledNewAndroid;
    }
}
