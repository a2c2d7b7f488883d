/*
 * Tool-plane-change entry whose only own behaviour is printing its type label, GCode and IOFName
 * as one console line.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciToolPlaneChange : IOFNciBase
    {
        public IOFNciToolPlaneChange()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciToolPlaneChange:", $"GCode = {this.GCode},", this.IOFName);
        }
    }
}
