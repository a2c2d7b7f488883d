namespace IOFAPI
{
    /// <summary>
    /// The base for toolpath steps, each carrying the G-code it was output with.
    /// </summary>
    public abstract class IOFNciBase : IOFBase
    {
        private int m_GCode;

        public int GCode
        {
            get => this.m_GCode;
            set => this.m_GCode = value;
        }
    }
}
