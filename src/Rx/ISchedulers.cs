using System.Reactive.Concurrency;

namespace AudioConnect.Rx
{
    public interface ISchedulers
    {
        /// <summary>
        /// A new scheduler with one thread of its own.
        /// </summary>
        IScheduler EventLoop();
    }
}
