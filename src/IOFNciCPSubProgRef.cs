using System;

namespace IOFAPI
{
    /// <summary>
    /// A reference to a canned pattern-repeat cycle's subprogram. Its summary prints the G-code and
    /// the name.
    /// </summary>
    public class IOFNciCPSubProgRef : IOFNciBase
    {
        public IOFNciCPSubProgRef()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciCPSubProgRef:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
