// Stand-in for the msclr helper namespace of the C++/CLI runtime that 007's Object.cs imports.

namespace msclr
{
    /// <summary>Holds a monitor lock on an object until it is disposed.</summary>
    public sealed class @lock : System.IDisposable
    {
        private readonly object m_target;

        public @lock(object target)
        {
            m_target = target;
            System.Threading.Monitor.Enter(m_target);
        }

        public void Dispose()
        {
            System.Threading.Monitor.Exit(m_target);
        }
    }
}
