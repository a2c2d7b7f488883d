/*
 * Misc-op type whose only own behaviour is printing its type label, GCode and IOFName as one
 * console line.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpBarFeeder :
    IOFNciMiscOp
    {
        public IOFNciMOpBarFeeder()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpBarFeeder:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
