namespace IOFAPI
{
    /// <summary>
    /// The base for events, such as a feed-unit change.
    /// </summary>
    public abstract class IOFEventBase : IOFBase
    {
    }
}
