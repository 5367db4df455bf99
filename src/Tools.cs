using System;

namespace GaCa
{
    /// <summary>
    /// Helpers shared by the whole program.
    /// </summary>
    static class Tools
    {
        private static Random random = new Random();
        public static Random Random
        {
            get { return random; }
        }
    }
}
