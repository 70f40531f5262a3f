/*
 * Looks up and removes pairs in the links list by either side, comparing that side with its type's
 * default equality comparer. Each call scans the list in order, so a lookup returns the partner of
 * the first match.
 */
using System.Collections.Generic;

namespace Minoza.Foundation
{
    /// <summary>
    /// Lookups over the links list: each pair is a source item and the target item made from it.
    /// </summary>
    internal partial class CollectionLinker<TSource, TTarget, TSourceCollection, TTargetCollection>
    {
        private TSource FindKey(TTarget value)
        {
            int index = links.FindIndex(link => EqualityComparer<TTarget>.Default.Equals(link.Value, value));
            // A miss returns default(TSource), which looks the same as a hit whose key is that
            // default; ContainsValue tells the two apart.
            return index < 0 ? default(TSource) : links[index].Key;
        }

        private TTarget FindValue(TSource key)
        {
            int index = links.FindIndex(link => EqualityComparer<TSource>.Default.Equals(link.Key, key));
            return index < 0 ? default(TTarget) : links[index].Value;
        }

        private bool ContainsKey(TSource key)
        {
            return links.Exists(link => EqualityComparer<TSource>.Default.Equals(link.Key, key));
        }

        private bool ContainsValue(TTarget value)
        {
            return links.Exists(link => EqualityComparer<TTarget>.Default.Equals(link.Value, value));
        }

        private void Remove(TSource key)
        {
            // Every link with this key is dropped, so duplicate keys leave no trace.
            links.RemoveAll(link => EqualityComparer<TSource>.Default.Equals(link.Key, key));
        }

        private void Remove(TTarget value)
        {
            links.RemoveAll(link => EqualityComparer<TTarget>.Default.Equals(link.Value, value));
        }
    }
}
