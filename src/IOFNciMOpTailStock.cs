/*
 * Tail-stock misc-op that prints its label, GCode and IOFName and declares the tail-stock actions
 * as a nested enum.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpTailStock : IOFNciMiscOp
    {
        public IOFNciMOpTailStock()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpTailStock:", $"GCode = {this.GCode},", this.IOFName);
        }

        /// <summary>
        /// Explicit values run 0 to 7 with no gaps, so each int in that range maps to exactly one
        /// action.
        /// </summary>
        public enum ActionTypeEnum
        {
            LOAD_CENTER = 0,
            UNLOAD_CENTER = 1,
            TAILSTOCK_RETRACT = 2,
            TAILSTOCK_ADVANCE = 3,
            QUILL_RETRACT = 4,
            QUILL_ADVANCE = 5,
            STOCK_CLEARANCE = 6,
            LINEAR_POSITION = 7,
        }
    }
}
