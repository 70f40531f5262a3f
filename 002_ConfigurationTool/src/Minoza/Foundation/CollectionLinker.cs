/*
 * Keeps two observable lists in step, converting each element with an IConverter and recording
 * matched source and target elements as pairs in links. Synchronize reconciles the lists in the
 * flagged directions: it first removes elements whose counterpart is gone, then inserts converted
 * copies of unmatched elements at the same index. InitLinks subscribes to CollectionChanged on the
 * source, the target or both, so later edits trigger a one-way Synchronize. isUpdating suppresses
 * the events raised by the linker's own edits. The constructor and the LinkDirection setter both
 * reconcile first and then rewire the handlers.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace Minoza.Foundation
{
    internal partial class CollectionLinker<TSource, TTarget, TSourceCollection, TTargetCollection> : ILinker
        where TSourceCollection : IList<TSource>, INotifyCollectionChanged
        where TTargetCollection : IList<TTarget>, INotifyCollectionChanged
    {
		private TSourceCollection source;
		private TTargetCollection target;
		private IConverter<TSource, TTarget> converter;
        private LinkDirection linkDirection;
        /// <summary>
        /// Source-target pairs kept in the same order as the lists, since each new pair is inserted
        /// at the same index as its new element.
        /// </summary>
        private List<KeyValuePair<TSource, TTarget>> links;
        /// <summary>
        /// True while Synchronize edits either list, so the CollectionChanged events those edits
        /// raise do not start a nested Synchronize.
        /// </summary>
        private bool isUpdating;

        public CollectionLinker ( TSourceCollection sourceList, TTargetCollection targetList, LinkDirection direction, IConverter<TSource, TTarget> elementConverter )
        {
            links = new List<KeyValuePair<TSource, TTarget>> ();
            isUpdating = false;
            source = sourceList;
            target = targetList;
            linkDirection = direction;
            converter = elementConverter;
            Synchronize ( linkDirection );
            InitLinks ( linkDirection );
        }

        public LinkDirection LinkDirection
        {
            get { return linkDirection; }
            set 
            { 
                if (linkDirection != value)
                {
                    linkDirection = value;
                    Synchronize(linkDirection);
                    InitLinks(linkDirection);
                }
            }
        }

        public void Synchronize(LinkDirection direction)
        {
            isUpdating = true;
            if ((direction & LinkDirection.OneWayToTarget) != LinkDirection.None)
            {
                // Removal runs before insertion so that, once stale elements are gone, the index
                // in the add loop lines up with positions in the other list.
                RemoveSourcelessTargets();
                AddMissingTargets();
            }
            if ((direction & LinkDirection.OneWayToSource) != LinkDirection.None)
            {
                RemoveTargetlessSources();
                AddMissingSources();
            }
            isUpdating = false;
        }


        private void InitLinks(LinkDirection direction)
        {
            // Both handlers are detached first, so a repeated call never leaves a handler attached
            // twice; removing a handler that is not attached has no effect.
            source.CollectionChanged -= SourceCollectionChanged;
            target.CollectionChanged -= TargetCollectionChanged;
            if ((direction & LinkDirection.OneWayToTarget) != LinkDirection.None)
            {
                source.CollectionChanged += SourceCollectionChanged;
            }
            if ((direction & LinkDirection.OneWayToSource) != LinkDirection.None)
            {
                target.CollectionChanged += TargetCollectionChanged;
            }
        }


        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!isUpdating)
            {
                Synchronize(LinkDirection.OneWayToTarget);
            }
        }

        private void TargetCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!isUpdating)
            {
                Synchronize(LinkDirection.OneWayToSource);
            }
        }

        private void RemoveSourcelessTargets()
        {
            // Matches are gathered first and removed afterwards, because changing a collection
            // while foreach enumerates it can throw.
            List<TTarget> extraTargets = new List<TTarget>();
            foreach (TTarget targetElement in target)
            {
                TSource sourceElement = FindKey(targetElement);
                if (!source.Contains(sourceElement))
                {
                    extraTargets.Add(targetElement);
                }
            }
            foreach (TTarget targetElement in extraTargets)
            {
                target.Remove(targetElement);
                Remove(targetElement);
            }
        }

        private void AddMissingTargets()
        {
            for (int i = 0; i < source.Count; i++)
            {
                if (!ContainsKey(source[i]))
                {
                    TTarget convertedElement = converter.Convert(source[i]);
                    // Inserting at i keeps the order: source [A,B,C] with target [a,c] converts B
                    // and places it at index 1, giving [a,b,c].
                    target.Insert(i, convertedElement);
                    links.Insert(i, new KeyValuePair<TSource, TTarget>(source[i], convertedElement));
                }
            }
        }

        private void RemoveTargetlessSources()
        {
            List<TSource> extraSources = new List<TSource>();
            foreach (TSource element in source)
            {
                TTarget targetElement = FindValue(element);
                if (!target.Contains(targetElement))
                {
                    extraSources.Add(element);
                }
            }
            foreach (TSource element in extraSources)
            {
                source.Remove(element);
                Remove(element);
            }
        }

        private void AddMissingSources()
        {
            for (int i = 0; i < target.Count; i++)
            {
                if (!ContainsValue(target[i]))
                {
                    // Mirror of AddMissingTargets: unmatched target elements are converted with
                    // ConvertBack and inserted into the source at the same index.
                    TSource convertedElement = converter.ConvertBack(target[i]);
                    source.Insert(i, convertedElement);
                    links.Insert(i, new KeyValuePair<TSource, TTarget>(convertedElement, target[i]));
                }
            }
        }
    }
}
