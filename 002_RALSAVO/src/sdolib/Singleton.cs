namespace sdolib
{
    /// <summary>
    /// Plain-class singleton: the one instance of T is made with new T() on first use.
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T s_instance;
        private static readonly object s_lock = new object();

        public static T instance
        {
            get
            {
                if (s_instance == null)
                {
                    lock (s_lock)
                    {
                        if (s_instance == null)
                        {
                            s_instance = new T();
                        }
                    }
                }
                return s_instance;
            }
        }

        public static T GetInstance()
        {
            return instance;
        }
    }
}
