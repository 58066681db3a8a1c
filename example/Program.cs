/*
 * Picks the scene from the first argument, maptool or game, and runs it over standard input and
 * output, returning 0; otherwise prints usage and returns 2.
 */
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        Scene scene = null;
        if (args.Length > 0 && args[0] == "maptool") scene = new MapToolScene();
        if (args.Length > 0 && args[0] == "game") scene = new GameScene();
        if (scene == null)
        {
            Console.Error.WriteLine("usage: Example maptool|game  (commands on standard input: click NAME, type TEXT, wait SECONDS, show)");
            return 2;
        }
        scene.Run(Console.In, Console.Out);
        return 0;
    }
}
