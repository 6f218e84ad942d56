namespace GarbeRix.Model
{
    /// <summary>
    /// ProcessResponse casts 0 or 1 to this enum, so SUCCESS must stay 0 and FAILURE 1.
    /// </summary>
    public enum APISTATUS
    {
        SUCCESS = 0,
        FAILURE = 1
    }
}
