namespace IOFAPI
{
    /// <summary>
    /// The base for misc-op steps: turret, spindle, tailstock, bar feeder and puller.
    /// </summary>
    public abstract class IOFNciMiscOp : IOFNciBase
    {
    }
}
