namespace IOFAPI
{
    /// <summary>
    /// The base for move steps.
    /// </summary>
    public abstract class IOFNciBaseMove : IOFNciBase
    {
    }
}
