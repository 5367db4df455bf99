namespace Development
{
    /// <summary>
    /// How far an automaton is developed: a number of steps, of periods, or up to a threshold.
    /// </summary>
    enum Type
    {
        Steps, Periods, Threshold
    }
}
