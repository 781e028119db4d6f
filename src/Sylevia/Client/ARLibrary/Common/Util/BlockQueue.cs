using System.Collections.Generic;
using System.Threading;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// A bounded queue shared by producer and consumer threads. EnQueue waits while the queue is
    /// full and DeQueue while it is empty. Shutdown wakes every waiting thread; after it EnQueue
    /// drops the item and DeQueue returns default(T) at once.
    /// </summary>
    public class BlockQueue<T>
    {
        private readonly Queue<T> queue = new Queue<T>();
        private readonly int capacity;
        private bool isShutdown;

        public BlockQueue(int capacity)
        {
            this.capacity = capacity;
        }

        public void EnQueue(T item)
        {
            lock (queue)
            {
                while (queue.Count >= capacity && !isShutdown)
                {
                    Monitor.Wait(queue);
                }
                if (isShutdown)
                {
                    return;
                }
                queue.Enqueue(item);
                Monitor.PulseAll(queue);
            }
        }

        public T DeQueue()
        {
            lock (queue)
            {
                while (queue.Count == 0 && !isShutdown)
                {
                    Monitor.Wait(queue);
                }
                if (isShutdown)
                {
                    return default(T);
                }
                T item = queue.Dequeue();
                Monitor.PulseAll(queue);
                return item;
            }
        }

        public void Shutdown()
        {
            lock (queue)
            {
                isShutdown = true;
                queue.Clear();
                Monitor.PulseAll(queue);
            }
        }
    }
}
