public class SoundManager : Singleton<SoundManager>
{
    public enum EffectType
    {
        ButtonClick,
        Result,
        StarWin,
    }

    /// <summary>Plays a sound effect; the game's sounds are not part of these scripts, so none is heard.</summary>
    public void PlayEffect(EffectType type)
    {
    }
}
