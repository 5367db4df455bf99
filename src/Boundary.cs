namespace GaCa
{
    /// <summary>
    /// What the cells at both ends of a state have as neighbours.
    /// </summary>
    enum Boundary
    {
        Periodic, Fixed
    }
}
