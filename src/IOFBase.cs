namespace IOFAPI
{
    /// <summary>
    /// The root of the object model: every object has a name and prints a one-line summary.
    /// </summary>
    public abstract class IOFBase
    {
        private string m_IOFName;

        public string IOFName
        {
            get => this.m_IOFName;
            set => this.m_IOFName = value;
        }

        public abstract void DumpSystemConsole();
    }
}
