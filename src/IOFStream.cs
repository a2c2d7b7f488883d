/*
 * Stream list that prints its label, StreamId and IOFName as one line, with the StreamId text
 * left-aligned in 16 columns.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public partial class IOFStream : IOFList
    {
        public IOFStream()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFStream:", $"StreamId = {this.StreamId},", this.IOFName);
        }
    }
}
