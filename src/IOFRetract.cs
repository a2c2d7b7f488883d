using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    /// <summary>
    /// A retract step. Its summary prints only the name.
    /// </summary>
    public class IOFRetract : IOFBase
    {
        public IOFRetract()
        {
        }

        public override void DumpSystemConsole()
        {
            string name = this.IOFName;
            Console.WriteLine("{0,16} Name = {1}", (object)"IOFRetract:", (object)name);
        }

        /// <summary>
        /// NOTSET is 0, so an unset retract reads as NOTSET.
        /// </summary>
        public enum RetractTypeEnum
        {
            RETRACT_NOTSET,
            RETRACT_PHYSTC,
            RETRACT_NULLTC,
            RETRACT_REPOSITION,
            RETRACT_EOF,
        }
    }
}
