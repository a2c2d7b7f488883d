/*
 * Holds a stream's number, which its one-line summary prints as StreamId.
 */
namespace IOFAPI
{
    public partial class IOFStream
    {
        private int m_StreamId;

        public int StreamId
        {
            get => this.m_StreamId;
            set => this.m_StreamId = value;
        }
    }
}
