/*
 * Turret misc-op that answers whether any of its motion entries drives a linear axis (X, Y, Z) or
 * a rotary axis (A, B, C). Both queries read entries 0 to MotionSize-1 through GetMotionInfo and
 * stop at the first match. It also prints its label, GCode and IOFName and declares the enums
 * those queries compare against.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IOFAPI
{
    public partial class IOFNciMOpTurret : IOFNciMiscOp
    {
        public IOFNciMOpTurret()
        {
        }

        /// <summary>
        /// An entry counts only if GetMotionInfo returns true, its motion is not disabled and its
        /// axis is X, Y or Z; e.g. entries (X, disabled) then (Y, move-to) give true at index 1.
        /// With MotionSize 0 the loop never runs and the result is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsUsingLinearMotion()
        {
            // These start values only give the ref arguments the definite assignment the compiler
            // requires.
            double posOut = 0.0;
            AxisType axisTypeOut = AxisType.AXIS_TYPE_X;
            AxisMotionType motionTypeOut = AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED;
            bool isUsingLinear = false;
            for (int index = 0; index < this.MotionSize; ++index)
            {
                // && short-circuits, so when GetMotionInfo returns false, the axis and motion left
                // from an earlier entry are never tested.
                isUsingLinear = this.GetMotionInfo(index, ref axisTypeOut, ref motionTypeOut, ref posOut) && motionTypeOut != AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED && (axisTypeOut == AxisType.AXIS_TYPE_X || axisTypeOut == AxisType.AXIS_TYPE_Y || axisTypeOut == AxisType.AXIS_TYPE_Z);
                if (isUsingLinear)
                    break;
            }
            return isUsingLinear;
        }

        /// <summary>
        /// Same scan as IsUsingLinearMotion but for A, B and C, so an entry can count for at most
        /// one of the two queries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsUsingRotaryMotion()
        {
            double posOut = 0.0;
            AxisType axisTypeOut = AxisType.AXIS_TYPE_X;
            AxisMotionType motionTypeOut = AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED;
            bool isUsingRotary = false;
            for (int index = 0; index < this.MotionSize; ++index)
            {
                isUsingRotary = this.GetMotionInfo(index, ref axisTypeOut, ref motionTypeOut, ref posOut) && motionTypeOut != AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED && (axisTypeOut == AxisType.AXIS_TYPE_A || axisTypeOut == AxisType.AXIS_TYPE_B || axisTypeOut == AxisType.AXIS_TYPE_C);
                if (isUsingRotary)
                    break;
            }
            return isUsingRotary;
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciMOpTurret:", $"GCode = {this.GCode},", this.IOFName);
        }

        public enum MoveBreakStrategyType
        {
            MOVSTRAT_XFIRST,
            MOVSTRAT_YFIRST,
            MOVSTRAT_ZFIRST,
            MOVSTRAT_DIRECT,
            MOVSTRAT_REFRETURN,
        }

        public enum AxisType
        {
            AXIS_TYPE_X,
            AXIS_TYPE_Y,
            AXIS_TYPE_Z,
            AXIS_TYPE_A,
            AXIS_TYPE_B,
            AXIS_TYPE_C,
        }

        public enum AxisMotionType
        {
            AXISMOTION_TYPE_MOTION_DISABLED,
            AXISMOTION_TYPE_MOVETO_COORD,
            AXISMOTION_TYPE_OFFSET_HOMEPOS,
            AXISMOTION_TYPE_OFFSET_SPINDLE,
            AXISMOTION_TYPE_OFFSET_MINLIM,
            AXISMOTION_TYPE_OFFSET_MAXLIM,
            AXISMOTION_TYPE_AXISCOMBO_ABS,
            AXISMOTION_TYPE_AXISCOMBO_INC,
            AXISMOTION_TYPE_AXIS_NOT_DEFINED,
        }
    }
}
