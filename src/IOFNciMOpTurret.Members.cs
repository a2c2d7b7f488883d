using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IOFAPI
{
    public partial class IOFNciMOpTurret
    {
        /// <summary>
        /// The step's motion entries, in the order they were added.
        /// </summary>
        private readonly List<(AxisType Axis, AxisMotionType Motion, double Pos)> m_MotionInfo = new List<(AxisType Axis, AxisMotionType Motion, double Pos)>();

        public int MotionSize => this.m_MotionInfo.Count;

        /// <summary>
        /// Fills the three from entry index. An index outside the entries returns false and leaves
        /// them as they were.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetMotionInfo(int index, ref AxisType axisType, ref AxisMotionType motionType, ref double pos)
        {
            if (index < 0 || index >= this.m_MotionInfo.Count)
                return false;
            (axisType, motionType, pos) = this.m_MotionInfo[index];
            return true;
        }

        public void AddMotionInfo(AxisType axisType, AxisMotionType motionType, double pos)
        {
            this.m_MotionInfo.Add((axisType, motionType, pos));
        }
    }
}
