/*
 * Rotary object that prints its label and IOFName and declares enums for rotary type, axis and
 * direction.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFRotary : IOFBase
    {
        public IOFRotary()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFRotary:", this.IOFName);
        }

        public enum RotaryTypeEnum
        {
            ROTARY_TYPE_NONE,
            ROTARY_TYPE_SUB_AXIS,
            ROTARY_TYPE_Y_AXIS,
            ROTARY_TYPE_C_AXIS,
        }

        public enum RotaryAxisEnum
        {
            ROTARY_AXIS_X,
            ROTARY_AXIS_Y,
            ROTARY_AXIS_Z,
        }

        /// <summary>
        /// The explicit values put ROTARY_DIR_CCW at 0, so an unset field of this type reads as
        /// ROTARY_DIR_CCW.
        /// </summary>
        public enum RotaryDirEnum
        {
            ROTARY_DIR_CCW = 0,
            ROTARY_DIR_CW = 1,
        }
    }
}
