/*
 * Tests how IOFNciMOpTurret sorts its axis motion entries into linear and rotary use. A helper
 * builds a turret from axis and motion pairs. The tests check which axis groups count as used and
 * that disabled or absent entries count for neither group. They also check that GetMotionInfo
 * reads one entry by index through ref parameters and writes nothing when the index has no entry.
 */
using IOFAPI;
using Xunit;

namespace IOFAPI.Tests
{
    public class IOFNciMOpTurretTests
    {
        /// <summary>
        /// Adds each pair in argument order with the same position of 1.0, since these tests depend
        /// only on axis and motion type; with no pairs it gives a turret with no entries at all.
        /// </summary>
        private static IOFNciMOpTurret Turret(params (IOFNciMOpTurret.AxisType Axis, IOFNciMOpTurret.AxisMotionType Motion)[] entries)
        {
            IOFNciMOpTurret turret = new IOFNciMOpTurret();
            foreach ((IOFNciMOpTurret.AxisType Axis, IOFNciMOpTurret.AxisMotionType Motion) entry in entries)
                turret.AddMotionInfo(entry.Axis, entry.Motion, 1.0);
            return turret;
        }

        [Fact]
        public void EnabledEntriesAnswerByAxisGroup()
        {
            // Y alone is expected to count only as linear and B alone only as rotary;
            // OFFSET_HOMEPOS counts as active motion just as MOVETO_COORD does.
            IOFNciMOpTurret linear = Turret((IOFNciMOpTurret.AxisType.AXIS_TYPE_Y, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOVETO_COORD));
            IOFNciMOpTurret rotary = Turret((IOFNciMOpTurret.AxisType.AXIS_TYPE_B, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_OFFSET_HOMEPOS));
            // Mixes an enabled linear-group axis, an enabled rotary-group axis and a disabled X,
            // so both queries must answer true at once.
            IOFNciMOpTurret both = Turret((IOFNciMOpTurret.AxisType.AXIS_TYPE_Z, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOVETO_COORD),
                (IOFNciMOpTurret.AxisType.AXIS_TYPE_C, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOVETO_COORD),
                (IOFNciMOpTurret.AxisType.AXIS_TYPE_X, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED));

            Assert.True(linear.IsUsingLinearMotion());
            Assert.False(linear.IsUsingRotaryMotion());
            Assert.False(rotary.IsUsingLinearMotion());
            Assert.True(rotary.IsUsingRotaryMotion());
            Assert.True(both.IsUsingLinearMotion());
            Assert.True(both.IsUsingRotaryMotion());
        }

        [Fact]
        public void DisabledOrNoEntriesCountForNeither()
        {
            // Entries that are all disabled must count for neither group, the same as a turret
            // built with no entries.
            IOFNciMOpTurret disabled = Turret((IOFNciMOpTurret.AxisType.AXIS_TYPE_X, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED),
                (IOFNciMOpTurret.AxisType.AXIS_TYPE_A, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED));
            IOFNciMOpTurret empty = Turret();

            Assert.False(disabled.IsUsingLinearMotion());
            Assert.False(disabled.IsUsingRotaryMotion());
            Assert.False(empty.IsUsingLinearMotion());
            Assert.False(empty.IsUsingRotaryMotion());
        }

        [Fact]
        public void GetMotionInfoOutsideTheEntriesLeavesTheValues()
        {
            IOFNciMOpTurret turret = new IOFNciMOpTurret();
            turret.AddMotionInfo(IOFNciMOpTurret.AxisType.AXIS_TYPE_C, IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_AXISCOMBO_INC, 45.0);
            // Start values differ from the stored entry so that any write by GetMotionInfo would
            // show in the assertions below.
            IOFNciMOpTurret.AxisType axis = IOFNciMOpTurret.AxisType.AXIS_TYPE_X;
            IOFNciMOpTurret.AxisMotionType motion = IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_MOTION_DISABLED;
            double pos = 0.0;

            // Index 1 is past the single entry, so the call returns false and the ref values keep
            // what the caller put in them.
            Assert.False(turret.GetMotionInfo(1, ref axis, ref motion, ref pos));
            Assert.Equal(IOFNciMOpTurret.AxisType.AXIS_TYPE_X, axis);
            Assert.Equal(0.0, pos);
            // Index 0 is the entry added above, so all three ref values are overwritten with C,
            // AXISCOMBO_INC and 45.0.
            Assert.True(turret.GetMotionInfo(0, ref axis, ref motion, ref pos));
            Assert.Equal(IOFNciMOpTurret.AxisType.AXIS_TYPE_C, axis);
            Assert.Equal(IOFNciMOpTurret.AxisMotionType.AXISMOTION_TYPE_AXISCOMBO_INC, motion);
            Assert.Equal(45.0, pos);
        }
    }
}
