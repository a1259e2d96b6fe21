using System;
using System.Linq;
using System.Reactive.Linq;

namespace AudioConnect.Rx
{
    public static class RxExtensions
    {
        /// <summary>
        /// Maps each item to an observable and follows only the latest one.
        /// </summary>
        public static IObservable<TResult> SwitchMap<T, TResult>(this IObservable<T> source,
            Func<T, IObservable<TResult>> selector)
        {
            return source.Select(selector).Switch();
        }

        /// <summary>
        /// Subscribes again after the delay each time the source fails, at most maxRetries times;
        /// null means no limit.
        /// </summary>
        public static IObservable<T> DelayedRetry<T>(this IObservable<T> source, TimeSpan delay, int? maxRetries)
        {
            var retries = Enumerable.Repeat(source.DelaySubscription(delay), maxRetries ?? int.MaxValue);
            return new[] {source}.Concat(retries).Catch();
        }

        public static IObservable<T> DoOnError<T>(this IObservable<T> source, Action<Exception> onError)
        {
            return source.Do(_ => { }, onError);
        }
    }
}
