namespace GaCa
{
    /// <summary>
    /// Starts GaCa: opens the game window and runs it until it exits.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            using (GaCaGame game = new GaCaGame())
            {
                game.Run();
            }
        }
    }
}
