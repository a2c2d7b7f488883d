/*
 * Retract object that prints its label and IOFName and declares the retract kinds as an enum.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFRetract : IOFBase
    {
        public IOFRetract()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFRetract:", this.IOFName);
        }

        public enum RetractTypeEnum
        {
            /// <summary>
            /// RETRACT_NOTSET = 0 is the value a field of this type holds when unset.
            /// </summary>
            RETRACT_NOTSET,
            RETRACT_PHYSTC,
            RETRACT_NULLTC,
            RETRACT_REPOSITION,
            RETRACT_EOF,
        }
    }
}
