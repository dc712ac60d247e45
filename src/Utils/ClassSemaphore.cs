using System.Threading;

namespace QualeRia.Utils
{
    /// <summary>
    /// Reader/writer guard: any number of readers at once, or one writer alone.
    /// Each Wait is released by the same thread that took it.
    /// </summary>
    public class ClassSemaphore
    {
        private readonly ReaderWriterLockSlim rwLock = new ReaderWriterLockSlim();

        public void WriteWaitOne()
        {
            rwLock.EnterWriteLock();
        }

        public void WriteRelease()
        {
            rwLock.ExitWriteLock();
        }

        public void ReadWaitOne()
        {
            rwLock.EnterReadLock();
        }

        public void ReadRelease()
        {
            rwLock.ExitReadLock();
        }
    }
}
