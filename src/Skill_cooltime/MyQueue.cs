/*
 * Keeps at most capacity items by dropping the oldest after each Enqueue, and remembers the last
 * item enqueued.
 */
using System.Collections.Generic;

namespace Skill_cooltime
{
    // Keeps the newest `capacity` items; LastValue is the newest.
    public class MyQueue<T>
    {
        private readonly Queue<T> items = new Queue<T>();
        private readonly int capacity;

        public MyQueue(int capacity)
        {
            this.capacity = capacity;
        }

        public T LastValue { get; private set; }

        public void Enqueue(T item)
        {
            items.Enqueue(item);
            LastValue = item;
            // With capacity 0 the item is dropped at once, yet LastValue still holds it.
            while (items.Count > capacity)
                items.Dequeue();
        }
    }
}
