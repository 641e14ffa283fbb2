using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core
{
    /// <summary>
    /// The event aggregator can be use for publishSubscribe Design pattern
    /// </summary>
    public class SimpleEventAggregator : IEventAggregator
    {
        /// <summary>
        /// Get Singleton Instance
        /// </summary>
        public static IEventAggregator Instance { get; } = new SimpleEventAggregator();

        /// <summary>
        /// Handlers are keyed by the exact event type, so publishing a derived type does not reach
        /// handlers subscribed to its base type.
        /// </summary>
        readonly ConcurrentDictionary<Type, List<object>> subscriptions =
            new ConcurrentDictionary<Type, List<object>>();

        /// <summary>
        /// Publish event to subscribers.
        /// </summary>
        /// <typeparam name="T">The event type</typeparam>
        /// <param name="message">The event instance</param>
        public void Publish<T>(T message) where T : IApplicationEvent
        {
            if (subscriptions.TryGetValue(typeof(T), out var actions))
            {
                // A snapshot is taken so handlers can subscribe or unsubscribe during publishing;
                // the copy itself is made under the list lock.
                List<object> snapshot;
                lock (actions)
                {
                    snapshot = actions.ToList();
                }
                foreach (var item in snapshot)
                {
                    ((Action<T>)item).Invoke(message);
                }
            }
        }

        /// <summary>
        /// Subscribe to a specific application event
        /// </summary>
        /// <typeparam name="T">The event type</typeparam>
        /// <param name="action">The action to execute when a event is fired</param>
        public void Subscribe<T>(Action<T> action) where T : IApplicationEvent
        {
            // Every subscription of the same type shares one list, which Subscribe and Unsubscribe
            // lock while they change it.
            var actions = subscriptions.GetOrAdd(typeof(T), t => new List<object>());

            lock (actions)
            {
                actions.Add(action);
            }
        }

        /// <summary>
        /// Unregister from event
        /// </summary>
        /// <typeparam name="T">The event type</typeparam>
        /// <param name="action">The action from which to unsubscribed</param>
        public void Unsubscribe<T>(Action<T> action) where T : IApplicationEvent
        {
            if (subscriptions.TryGetValue(typeof(T), out var actions))
            {
                lock (actions)
                {
                    // Removal uses delegate equality, so an equal delegate built from the same
                    // method and target also matches.
                    actions.Remove(action);
                }
            }
        }

        /// <summary>
        /// Whether this action is subscribe to any event
        /// </summary>
        /// <typeparam name="T">the event type</typeparam>
        /// <param name="action">The action from which to unsubscribed</param>
        /// <returns>True or false.</returns>
        public bool HasSubscription<T>(Action<T> action) where T : IApplicationEvent
        {
            // Reads the list without the lock used by Subscribe and Unsubscribe.
            return subscriptions.TryGetValue(typeof(T), out var act) && act.Contains(action);
        }

        /// <summary>
        /// Clear all subscriptions
        /// </summary>
        public void Dispose()
        {
            subscriptions.Clear();
        }
    }
}
