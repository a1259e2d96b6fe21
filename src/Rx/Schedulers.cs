using System.Reactive.Concurrency;

namespace AudioConnect.Rx
{
    public class Schedulers : ISchedulers
    {
        public IScheduler EventLoop() => new EventLoopScheduler();
    }
}
