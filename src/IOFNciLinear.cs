using System;

namespace IOFAPI
{
    /// <summary>
    /// A linear move step. Its summary prints the G-code and the name.
    /// </summary>
    public class IOFNciLinear : IOFNciBaseMove
    {
        public IOFNciLinear()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciLinear:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
