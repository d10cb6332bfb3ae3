// Starts the game on Scene1 and plays it from commands typed one a line (see README.md).
public static class Program
{
    public static void Main()
    {
        var engine = new Engine();
        engine.Start();
        string line;
        while ((line = System.Console.ReadLine()) != null)
        {
            engine.Do(line);
        }
    }
}
