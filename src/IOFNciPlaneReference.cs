using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    /// <summary>
    /// A plane reference. The empty override means it prints nothing.
    /// </summary>
    public class IOFNciPlaneReference : IOFNciPlaneBase
    {
        public IOFNciPlaneReference()
        {
        }

        public override void DumpSystemConsole()
        {
        }
    }
}
