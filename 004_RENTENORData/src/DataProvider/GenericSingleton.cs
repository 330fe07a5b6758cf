/*
 * Lazily creates one shared instance of T for each closed generic type, locking on typeof(T) so
 * that concurrent first calls construct it only once.
 */
using FirebirdSql.Data.FirebirdClient;

namespace RENTENOR.Data.DataProvider
{
    public class GenericSingleton<T> where T : class, new()
    {
        private static T _instance;

        public static T GetInstance()
        {
            lock (typeof(T))
            {
                if (_instance == null)
                {
                    _instance = new T();
                }

                return _instance;
            }
        }
    }
}
