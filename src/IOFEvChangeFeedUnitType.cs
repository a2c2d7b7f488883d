/*
 * Event type whose only own behaviour is printing its type label and IOFName as one console line.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFEvChangeFeedUnitType : IOFEventBase
    {
        public IOFEvChangeFeedUnitType()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFEvChangeFeedUnitType:", this.IOFName);
        }
    }
}
