using System;

namespace IOFAPI
{
    /// <summary>
    /// A reference to a canned finish cycle's subprogram. Its summary prints the G-code and
    /// the name.
    /// </summary>
    public class IOFNciCFSubProgRef : IOFNciBase
    {
        public IOFNciCFSubProgRef()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciCFSubProgRef:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
