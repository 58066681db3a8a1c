/// <summary>
/// One shared instance, reached as StageScore.Instance and created on first use.
/// </summary>
public class StageScore : Singleton<StageScore>
{
    public void Initialize()
    {
    }
}
