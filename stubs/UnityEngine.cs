// Stands in for the Unity engine: only the members these scripts call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        public GameObject(string name) { }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T();
        }
    }

    public enum RuntimePlatform
    {
        WindowsEditor,
        IPhonePlayer,
        OSXPlayer,
        Android
    }

    public static class Application
    {
        public static RuntimePlatform platform;
    }
}
