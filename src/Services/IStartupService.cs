using System;
using System.Reactive;
using System.Reactive.Concurrency;

namespace AudioConnect.Services
{
    /// <summary>
    /// A service that the program starts once and that runs for as long as it is subscribed.
    /// </summary>
    public interface IStartupService
    {
        IObservable<Unit> Start(IScheduler scheduler);
    }
}
