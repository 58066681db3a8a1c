/// <summary>
/// One shared instance per type, created on first use; Account.Instance and
/// Singleton&lt;Account&gt;.Instance are the same object.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new T();
            }
            return instance;
        }
    }
}
