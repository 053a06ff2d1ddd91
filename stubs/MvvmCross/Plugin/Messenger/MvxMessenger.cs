/*
 * Stand-in of the MvvmCross Messenger plugin written for this project: a hub that delivers
 * published messages to the live subscriptions of their type. A subscription is held weakly: the
 * hub keeps only a weak reference to the action, and the token that Subscribe returns keeps it
 * alive, so a subscriber keeps its token as long as it wants messages (disposing the token ends
 * the subscription). Subscribe delivers on the publisher's thread, SubscribeOnThreadPoolThread on
 * a thread-pool thread; WaitForDeliveries lets a host wait until the pooled deliveries are done.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Base;
using System.Threading;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender;
        }

        public object Sender { get; }
    }

    /// <summary>
    /// Keeps a subscription's action alive; Dispose ends the subscription.
    /// </summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        readonly Action<MvxSubscriptionToken> _unsubscribe;
        // Held only to keep the action that the hub references weakly alive.
        readonly object _action;

        internal MvxSubscriptionToken(Action<MvxSubscriptionToken> unsubscribe, object action)
        {
            Id = Guid.NewGuid();
            _unsubscribe = unsubscribe;
            _action = action;
        }

        public Guid Id { get; }

        public void Dispose() => _unsubscribe(this);
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    public class MvxMessengerHub : IMvxMessenger
    {
        sealed class Subscription
        {
            public Guid Id;
            public Type MessageType;
            public WeakReference<Delegate> Action;
            // Calls the weakly held action with a message of its type.
            public Action<Delegate, MvxMessage> Invoke;
            public bool OnThreadPool;
        }

        readonly object _lock = new object();
        readonly List<Subscription> _subscriptions = new List<Subscription>();
        readonly MvxPendingWork _deliveries = new MvxPendingWork();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
            => Add(deliveryAction, false);

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
            => Add(deliveryAction, true);

        /// <summary>
        /// Hands the message to every live subscription of its type; dead ones are dropped.
        /// </summary>
        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));
            foreach (var (subscription, action) in Live(message.GetType()))
            {
                if (!subscription.OnThreadPool)
                {
                    subscription.Invoke(action, message);
                    continue;
                }
                _deliveries.Begin();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    try
                    {
                        subscription.Invoke(action, message);
                    }
                    finally
                    {
                        _deliveries.End();
                    }
                });
            }
        }

        /// <summary>
        /// Blocks until every thread-pool delivery started so far has returned, or the timeout passes;
        /// true when none is pending.
        /// </summary>
        public bool WaitForDeliveries(TimeSpan timeout) => _deliveries.WaitIdle(timeout);

        MvxSubscriptionToken Add<TMessage>(Action<TMessage> deliveryAction, bool onThreadPool) where TMessage : MvxMessage
        {
            var token = new MvxSubscriptionToken(Remove, deliveryAction);
            lock (_lock)
            {
                _subscriptions.Add(new Subscription
                {
                    Id = token.Id,
                    MessageType = typeof(TMessage),
                    Action = new WeakReference<Delegate>(deliveryAction),
                    Invoke = (action, message) => ((Action<TMessage>)action)((TMessage)message),
                    OnThreadPool = onThreadPool
                });
            }
            return token;
        }

        void Remove(MvxSubscriptionToken token)
        {
            lock (_lock)
                _subscriptions.RemoveAll(s => s.Id == token.Id);
        }

        List<(Subscription, Delegate)> Live(Type messageType)
        {
            var live = new List<(Subscription, Delegate)>();
            lock (_lock)
            {
                _subscriptions.RemoveAll(s => !s.Action.TryGetTarget(out _));
                foreach (var subscription in _subscriptions)
                {
                    if (subscription.MessageType.IsAssignableFrom(messageType) && subscription.Action.TryGetTarget(out var action))
                        live.Add((subscription, action));
                }
            }
            return live;
        }
    }
}
