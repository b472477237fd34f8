/*
 * Decides whether subscriptions are on for the current device: the client switch must first return
 * true, then the game settings flag for the running platform family decides the result.
 */
using UnityEngine;
using Core.Utils;
using EvrarioObjects;

namespace Evrario.Market
{
    public class SubscriptionManager : MonoSingleton<SubscriptionManager>
    {
        protected override void Init() { }

        /// <summary>
        /// Returns false here, so GetSubscriptionEnabled always reports false unless a subclass
        /// overrides this to return true.
        /// </summary>
        protected virtual bool SubscriptionEnabledClientSwitch()
        {
            return false;
        }

        public bool GetSubscriptionEnabled()
        {
            if (SubscriptionEnabledClientSwitch())
            {
                GameSettings gameSettings = GameSettingsManager.Instance.GetGameSettings();
                bool subscriptionEnabledNewAndroid = false;
                bool subscriptionEnabledNewIOS = false;

                // iOS and macOS players both read the iOS flag; a null settings object or null
                // subscriptionSettings yields false instead of throwing.
                subscriptionEnabledNewIOS = ((Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer) && gameSettings != null && gameSettings.subscriptionSettings != null && gameSettings.subscriptionSettings.subscriptionEnabledNewIOS);
                subscriptionEnabledNewAndroid = (Application.platform == RuntimePlatform.Android && gameSettings != null && gameSettings.subscriptionSettings != null && gameSettings.subscriptionSettings.subscriptionEnabledNewAndroid);

                return subscriptionEnabledNewIOS || subscriptionEnabledNewAndroid;
            }
            else
            {
                return false;
            }
        }
    }
}
