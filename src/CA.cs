namespace GaCa
{
    /// <summary>
    /// A cellular automaton; it keeps the settings object that generated it.
    /// </summary>
    class CA
    {
        private CASettings settings;

        public CA(CASettings settings)
        {
            this.settings = settings;
        }
    }
}
