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
            string stringOut;
            string name = this.IOFName;
            stringOut = $"GCode = {(object)this.GCode},";
            Console.WriteLine("{0,16} {1,-16} Name = {2}", (object)"IOFNciLinear:", (object)stringOut, (object)name);
        }
    }
}
