namespace RPSM
{
    /// <summary>
    /// Key generation algorithms
    /// </summary>
    public enum DHKeyGeneration
    {
        /// <summary>
        /// Members take values 0 to 4 in declared order, so reordering changes any stored or passed
        /// numeric value.
        /// </summary>
        Random,
        Static,
        USE_2,
        USE_3,
        USE_5
    }
}
