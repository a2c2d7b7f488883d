namespace NCIIOFNET
{
    /// <summary>
    /// The lathe canned cycle an operation uses. NONE is 0, so a default value means no cycle.
    /// </summary>
    public enum LatheCannedCycleTypes
    {
        LATHECANCYCLE_NONE,
        LATHECANCYCLE_ROUGHX,
        LATHECANCYCLE_ROUGHZ,
        LATHECANCYCLE_FINISHTURN,
        LATHECANCYCLE_PATTERNREPEAT,
        LATHECANCYCLE_THREADBOX,
        LATHECANCYCLE_THREADCOMPOUND,
        LATHECANCYCLE_GROOVEX,
        LATHECANCYCLE_GROOVEZ,
    }
}
