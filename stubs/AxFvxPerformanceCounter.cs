// Stand-in for the outside timing control AxFVXCOMPERFORMANCECOUNTERLib.AxFvxPerformanceCounter.
using System.Diagnostics;

namespace AxFVXCOMPERFORMANCECOUNTERLib
{
    public class AxFvxPerformanceCounter : Stubs.AxControl
    {
        private readonly Stopwatch m_watch = new Stopwatch();

        public void StartCount()
        {
            m_watch.Restart();
        }

        /// <summary>Gives the milliseconds since StartCount.</summary>
        public void StopCount(ref double milliseconds)
        {
            m_watch.Stop();
            milliseconds = m_watch.Elapsed.TotalMilliseconds;
        }
    }
}
