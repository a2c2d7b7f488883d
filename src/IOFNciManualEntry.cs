using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    /// <summary>
    /// A manual-entry step. Its summary prints the G-code and the name.
    /// </summary>
    public class IOFNciManualEntry : IOFNciBase
    {
        public IOFNciManualEntry()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciManualEntry:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
