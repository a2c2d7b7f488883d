/*
 * Misc-op type for spindle moves that prints its label, GCode and IOFName and declares enums for
 * head, motion kind and rotary direction.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFNciMOpSpindleMove : IOFNciMiscOp
    {
        public IOFNciMOpSpindleMove()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpSpindleMove:", $"GCode = {this.GCode},", this.IOFName);
        }

        /// <summary>
        /// Same names and values as the SpindleType in IOFNciMOpSpindleGrip and
        /// IOFNciMOpSpindleSync, but a separate type, so passing a value between them needs a cast.
        /// </summary>
        public enum SpindleType
        {
            SPINDL_TYPE_LH_HEAD = 0,
            SPINDL_TYPE_RH_HEAD = 1,
            SPINDL_TYPE_INVALID = 2,
        }

        public enum SpindleMotionType
        {
            SPINDLMOTION_TYPE_LINEAR = 0,
            SPINDLMOTION_TYPE_ROTARY = 1,
            SPINDLMOTION_TYPE_HOME = 2,
            SPINDLMOTION_TYPE_CLEARSTOCK = 3,
            SPINDLMOTION_TYPE_GRIPLEN = 4,
        }

        public enum SpindleRotaryDirTyp
        {
            SPINDLROTDIR_TYPE_CW = 0,
            SPINDLROTDIR_TYPE_CCW = 1,
            SPINDLROTDIR_TYPE_SHORTEST = 2,
        }
    }
}
