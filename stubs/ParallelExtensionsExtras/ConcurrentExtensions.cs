// Stand-in for the ParallelExtensionsExtras package (not served by any registry here): a small
// working replacement written from SiteScan's calls. It is not that package's code.
using System.Collections.Generic;

namespace System.Collections.Concurrent
{
    public static class BlockingCollectionExtensions
    {
        /// <summary>
        /// Adds every item of the source, then marks the collection complete for adding if asked.
        /// </summary>
        public static void AddFromEnumerable<T>(this BlockingCollection<T> target, IEnumerable<T> source, bool completeAddingWhenDone)
        {
            try
            {
                foreach (T item in source) target.Add(item);
            }
            finally
            {
                if (completeAddingWhenDone) target.CompleteAdding();
            }
        }
    }
}
