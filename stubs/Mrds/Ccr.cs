// Stand-in for the MRDS runtime's Microsoft.Ccr.Core (the CCR ports), which no registry serves.
// A port queues what is posted and hands it to its receiver, where one is registered, on the
// poster's own thread; a port set routes each message to the port of its type.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A port seen without its item type
    /// </summary>
    public interface IPort
    {
        Type ItemType { get; }
        void PostUnknownType(object item);
        void RegisterReceiver(Action<object> receiver);
        void UnregisterReceiver();
        bool TryTake(out object item);
    }

    /// <summary>
    /// A port of one item type
    /// </summary>
    public class Port<T> : IPort
    {
        private readonly Queue<T> _items = new Queue<T>();
        private Action<object> _receiver;

        public Type ItemType
        {
            get { return typeof(T); }
        }

        public void Post(T item)
        {
            Action<object> receiver;
            lock (_items)
            {
                receiver = _receiver;
                if (receiver == null)
                {
                    _items.Enqueue(item);
                    return;
                }
            }
            receiver(item);
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        /// <summary>
        /// Hands the waiting items and every later one to the receiver
        /// </summary>
        public void RegisterReceiver(Action<object> receiver)
        {
            T[] waiting;
            lock (_items)
            {
                _receiver = receiver;
                waiting = _items.ToArray();
                _items.Clear();
            }
            foreach (T item in waiting)
            {
                receiver(item);
            }
        }

        public void UnregisterReceiver()
        {
            lock (_items)
            {
                _receiver = null;
            }
        }

        public bool TryTake(out object item)
        {
            lock (_items)
            {
                item = _items.Count > 0 ? (object)_items.Dequeue() : null;
                return item != null;
            }
        }
    }

    /// <summary>
    /// A set of ports, one a message type
    /// </summary>
    public class PortSet
    {
        public PortSet(params Type[] types)
        {
            Ports = Array.ConvertAll(types, type => (IPort)Activator.CreateInstance(typeof(Port<>).MakeGenericType(type)));
        }

        public IPort[] Ports { get; private set; }

        public void PostUnknownType(object item)
        {
            Array.Find(Ports, port => port.ItemType.IsInstanceOfType(item)).PostUnknownType(item);
        }

        /// <summary>
        /// Takes the first message waiting on any of the ports, or null when none waits
        /// </summary>
        public object Take()
        {
            foreach (IPort port in Ports)
            {
                object item;
                if (port.TryTake(out item))
                {
                    return item;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The arbiter that the proxy's helper methods hand back; nothing here receives through it
    /// </summary>
    public class Choice
    {
    }

    public class PortSet<T0, T1> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1))
        {
        }

        public void Post(T0 item) { Ports[0].PostUnknownType(item); }
        public void Post(T1 item) { Ports[1].PostUnknownType(item); }

        public static implicit operator Choice(PortSet<T0, T1> portSet)
        {
            return new Choice();
        }
    }

    public class PortSet<T0, T1, T2, T3, T4, T5, T6, T7, T8, T9, T10, T11, T12, T13, T14, T15, T16, T17> : PortSet
    {
        public PortSet() : base(typeof(T0), typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5),
                                typeof(T6), typeof(T7), typeof(T8), typeof(T9), typeof(T10), typeof(T11),
                                typeof(T12), typeof(T13), typeof(T14), typeof(T15), typeof(T16), typeof(T17))
        {
        }

        public void Post(T0 item) { Ports[0].PostUnknownType(item); }
        public void Post(T1 item) { Ports[1].PostUnknownType(item); }
        public void Post(T2 item) { Ports[2].PostUnknownType(item); }
        public void Post(T3 item) { Ports[3].PostUnknownType(item); }
        public void Post(T4 item) { Ports[4].PostUnknownType(item); }
        public void Post(T5 item) { Ports[5].PostUnknownType(item); }
        public void Post(T6 item) { Ports[6].PostUnknownType(item); }
        public void Post(T7 item) { Ports[7].PostUnknownType(item); }
        public void Post(T8 item) { Ports[8].PostUnknownType(item); }
        public void Post(T9 item) { Ports[9].PostUnknownType(item); }
        public void Post(T10 item) { Ports[10].PostUnknownType(item); }
        public void Post(T11 item) { Ports[11].PostUnknownType(item); }
        public void Post(T12 item) { Ports[12].PostUnknownType(item); }
        public void Post(T13 item) { Ports[13].PostUnknownType(item); }
        public void Post(T14 item) { Ports[14].PostUnknownType(item); }
        public void Post(T15 item) { Ports[15].PostUnknownType(item); }
        public void Post(T16 item) { Ports[16].PostUnknownType(item); }
        public void Post(T17 item) { Ports[17].PostUnknownType(item); }
    }
}
