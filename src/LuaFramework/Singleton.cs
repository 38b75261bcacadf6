/*
 * Gives T one eagerly created shared instance, exposed through Instance.
 */
namespace LuaFramework {
    public class Singleton<T> where T : new() {
        protected Singleton() { }
        protected static T instance = new T();
        public static T Instance {
            get {
                return instance;
            }
        }
    }
}
