/// <summary>
/// A singleton whose Initialize does nothing when called.
/// </summary>
public class GlobalVariables : Singleton<GlobalVariables>
{
    public void Initialize()
    {
    }
}
