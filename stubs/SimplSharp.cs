// Stands in for the control processor's SIMPL+ runtime: the synchronisation types, with the
// members that the module's wrappers call, on top of .NET's own.
using System.Threading;

namespace Crestron.SimplSharp
{
    /// <summary>
    /// A lock object. The module only creates one.
    /// </summary>
    public class CCriticalSection
    {
    }

    /// <summary>
    /// An event that releases one waiting thread each time it is set.
    /// </summary>
    public class CEvent
    {
        readonly AutoResetEvent handle = new AutoResetEvent( false );

        public void Close() { handle.Close(); }
        public bool Reset() { return handle.Reset(); }
        public bool Set() { return handle.Set(); }
        public bool Wait( int timeOutInMs ) { return handle.WaitOne( timeOutInMs ); }
    }

    public class CMutex
    {
        readonly Mutex mutex = new Mutex();

        public void Close() { mutex.Close(); }
        public void ReleaseMutex() { mutex.ReleaseMutex(); }
        public bool WaitForMutex() { return mutex.WaitOne(); }
    }
}
