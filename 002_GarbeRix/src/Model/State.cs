namespace GarbeRix.Model
{
    /// <summary>
    /// What a caller is doing with its activation IDs.
    /// </summary>
    public enum State
    {
        ACTIVATE,
        DEACTIVATE,
        REACTIVATE
    }
}
