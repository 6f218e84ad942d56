namespace techdb
{
    /// <summary>
    /// IDs of the TurnOperations rows whose parameter tables the turning walks leave alone: 21 is
    /// the one that the other walks over TurnOperations skip; the broach feature follows it.
    /// </summary>
    public enum TurnOperationEnumeration
    {
        eLatheProcess = 21,
        eBroachSurfaceTurnFeature = 22
    }
}
