/*
 * Misc-op type that prints its label, GCode and IOFName to the console and declares the spindle
 * heads as a nested enum.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpSpindleGrip : IOFNciMiscOp
    {
        public IOFNciMOpSpindleGrip()
        {
        }

        public override void DumpSystemConsole()
        {
            // The GCode text is left-aligned in 16 columns, so "GCode = 1," (10 characters) gets 6
            // trailing spaces.
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpSpindleGrip:", $"GCode = {this.GCode},", this.IOFName);
        }

        public enum SpindleType
        {
            SPINDL_TYPE_LH_HEAD = 0,
            SPINDL_TYPE_RH_HEAD = 1,
            SPINDL_TYPE_INVALID = 2,
        }
    }
}
