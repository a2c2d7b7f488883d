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
            string stringOut;
            string name = this.IOFName;
            stringOut = $"GCode = {(object)this.GCode},";
            Console.WriteLine("{0,16} {1,-16} Name = {2}", (object)"IOFNciCPSubProgRef:", (object)stringOut, (object)name);
        }
    }
}
