using System;
using System.Collections.Concurrent;

namespace SiteScan.Classes
{
    public static class ConcurrentExtensions
    {
        /// <summary>
        /// Removes all items from the collection.
        /// Must be the only thread removing items from the collection.
        /// Must be the only thread adding items to the collection.
        /// Not guaranteed to empty the collection if being used by multiple threads.
        /// </summary>
        public static void Clear<T>(this BlockingCollection<T> blockingCollection)
        {
            if (blockingCollection == null)
                throw new ArgumentNullException("blockingCollection");

            // Count is read fresh on each pass, so the loop ends once the collection reads empty;
            // an item added meanwhile by another thread keeps it going.
            while (blockingCollection.Count > 0)
            {
                T t;
                // The TryTake result is ignored; a failed take just retries while Count stays
                // above zero.
                blockingCollection.TryTake(out t);
            }
        }

        /// <summary>
        /// Removes all items from the collection.
        /// Must be the only thread removing items from the collection.
        /// Must be the only thread adding items to the collection.
        /// Not guaranteed to empty the collection if being used by multiple threads.
        /// </summary>
        public static void Clear<T>(this ConcurrentBag<T> concurrentBag)
        {
            if (concurrentBag == null)
                throw new ArgumentNullException("concurrentBag");

            // Same drain as the BlockingCollection overload; an already empty bag returns at once.
            while (concurrentBag.Count > 0)
            {
                T t;
                concurrentBag.TryTake(out t);
            }
        }
    }
}
