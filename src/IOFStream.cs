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
            string stringOut;
            string name = this.IOFName;
            stringOut = $"StreamId = {(object)this.StreamId},";
            Console.WriteLine("{0,16} {1,-16} Name = {2}", (object)"IOFStream:", (object)stringOut, (object)name);
        }
    }
}
