/*
 * Exposes one shared GameSettings object, which stays null until something assigns it.
 */
using Core.Utils;
using EvrarioObjects;

namespace Evrario
{
    public class GameSettingsManager : MonoSingleton<GameSettingsManager>
    {
        public GameSettings gameSettings;

        public GameSettings GetGameSettings()
        {
            return gameSettings;
        }
    }
}
