/*
 * Publish/subscribe contract keyed by message type, limited to IApplicationEvent types, with
 * subscription checks and removal.
 */
using System;

namespace ZALROZA.Core
{
    public interface IEventAggregator
    {
        void Publish<T>(T message) where T : IApplicationEvent;
        void Subscribe<T>(Action<T> action) where T : IApplicationEvent;
        void Unsubscribe<T>(Action<T> action) where T : IApplicationEvent;
        bool HasSubscription<T>(Action<T> action) where T : IApplicationEvent;
    }
}
