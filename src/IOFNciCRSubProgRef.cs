using System;

namespace IOFAPI
{
    /// <summary>
    /// A reference to a canned rough cycle's subprogram, with the direction it cuts along. Its
    /// summary prints the G-code and the name.
    /// </summary>
    public class IOFNciCRSubProgRef : IOFNciBase
    {
        private DirectionTypes m_Direction;

        public IOFNciCRSubProgRef()
        {
        }

        public DirectionTypes Direction
        {
            get => this.m_Direction;
            set => this.m_Direction = value;
        }

        public override void DumpSystemConsole()
        {
            Console.WriteLine("{0,16} {1,-16} Name = {2}", "IOFNciCRSubProgRef:", $"GCode = {this.GCode},", this.IOFName);
        }

        public enum DirectionTypes
        {
            DIRECTION_XPLUS,
            DIRECTION_XMINUS,
            DIRECTION_ZPLUS,
            DIRECTION_ZMINUS,
        }
    }
}
