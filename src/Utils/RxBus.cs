using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace AudioConnect.Utils
{
    /// <summary>
    /// Hands each item sent to whoever watches the stream at that moment.
    /// </summary>
    public class RxBus<T>
    {
        private readonly ISubject<T> _subject;

        public RxBus()
            : this(new Subject<T>()) { }

        public RxBus(ISubject<T> subject)
        {
            _subject = subject ?? throw new ArgumentNullException(nameof(subject));
        }

        public void Send(T item) => _subject.OnNext(item);

        public IObservable<T> Stream() => _subject.AsObservable();
    }
}
