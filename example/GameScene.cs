using System.IO;

public class GameScene : Scene
{
    public override void Build() { }
    public override void Show(TextWriter output) { }
}
