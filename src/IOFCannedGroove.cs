using System;

namespace IOFAPI
{
    /// <summary>
    /// A canned groove cycle, with the side of the part it cuts. Its summary prints only the name.
    /// </summary>
    public class IOFCannedGroove : IOFBase
    {
        private ShapeDirectionTypes m_ShapeDirection;

        public IOFCannedGroove()
        {
        }

        public ShapeDirectionTypes ShapeDirection
        {
            get => this.m_ShapeDirection;
            set => this.m_ShapeDirection = value;
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} Name = {1}", "IOFCannedGroove:", this.IOFName);
        }

        /// <summary>
        /// In the order of IOFThread.ThreadOrientationTypes, so ID is 0.
        /// </summary>
        public enum ShapeDirectionTypes
        {
            SHAPE_DIRECTION_ID,
            SHAPE_DIRECTION_OD,
            SHAPE_DIRECTION_FACE,
            SHAPE_DIRECTION_BACK,
        }
    }
}
