using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    /// <summary>
    /// A multi-axis move step. Its summary prints the G-code and the name.
    /// </summary>
    public class IOFNciMultiAx : IOFNciBaseMove
    {
        public IOFNciMultiAx()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMultiAx:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
