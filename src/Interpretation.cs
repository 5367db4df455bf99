namespace GaCa
{
    /// <summary>
    /// How a state is read as a value.
    /// </summary>
    enum Interpretation
    {
        Number, Count
    }
}
