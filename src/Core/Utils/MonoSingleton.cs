/*
 * Lazily creates one shared component per subclass T, built on first read of Instance.
 */
using UnityEngine;

namespace Core.Utils
{
    public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T>, new()
    {
        private static T instance;

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameObject(typeof(T).Name).AddComponent<T>();
                    // Init runs once, right after creation; later reads return the same object.
                    instance.Init();
                }
                return instance;
            }
        }

        protected virtual void Init() { }
    }
}
