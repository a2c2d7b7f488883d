/*
 * Machine-information object that prints its type label and IOFName to the console and declares
 * the rotary positioning modes as a nested enum.
 */
using System;
using System.Runtime.ExceptionServices;

namespace IOFAPI
{
    public class IOFMachineInfo : IOFBase
    {
        public IOFMachineInfo()
        {
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFMachineInfo:", this.IOFName);
        }

        /// <summary>
        /// Values are implicit, from ROTARY_POSITIONING_TYPE_NONE = 0 up to
        /// ROTARY_POSITIONING_TYPE_CONTINUOUS_SHORTEST_DIRECTION = 4, so NONE is what an unset
        /// field holds.
        /// </summary>
        public enum RotaryPositioningTypeEnum
        {
            ROTARY_POSITIONING_TYPE_NONE,
            ROTARY_POSITIONING_TYPE_FIXED,
            ROTARY_POSITIONING_TYPE_CONTINUOUS_SIGNED,
            ROTARY_POSITIONING_TYPE_CONTINUOUS_SIGNED_DIRECTION,
            ROTARY_POSITIONING_TYPE_CONTINUOUS_SHORTEST_DIRECTION,
        }
    }
}
