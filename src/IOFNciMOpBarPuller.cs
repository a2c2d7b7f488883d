/*
 * Misc-op type that prints its label, GCode and IOFName on one line; the 19-character label
 * overflows its 16-column field, so it gets no padding.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpBarPuller : IOFNciMiscOp
    {
        public IOFNciMOpBarPuller()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpBarPuller:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
