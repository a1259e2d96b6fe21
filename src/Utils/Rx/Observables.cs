using System;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

namespace AudioConnect.Utils.Rx
{
    public static class Observables
    {
        /// <summary>
        /// Calls the function again and again on the scheduler and emits each result, until
        /// unsubscribed or the function throws.
        /// </summary>
        public static IObservable<T> Infinite<T>(Func<T> function, IScheduler scheduler)
        {
            return Observable.Create<T>(observer => scheduler.Schedule(next =>
            {
                T value;
                try
                {
                    value = function();
                }
                catch (Exception e)
                {
                    observer.OnError(e);
                    return;
                }

                observer.OnNext(value);
                next();
            }));
        }

        /// <summary>
        /// Disposes the event loop, and does nothing when it is already disposed.
        /// </summary>
        public static void SafeEventLoopDispose(this EventLoopScheduler eventLoop)
        {
            try
            {
                eventLoop.Dispose();
            }
            catch (ObjectDisposedException)
            {
            }
        }
    }
}
