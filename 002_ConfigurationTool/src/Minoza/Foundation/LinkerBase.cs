/*
 * Shared base for single-property links: it stores the source and target Linkable descriptors and
 * a direction, and listens to PropertyChanged on their owners. A change to the linked property on
 * the source triggers Synchronize toward the target, and a change on the target triggers it toward
 * the source. Subclasses supply Synchronize and must call Init at the end of their constructors,
 * once their own fields are set.
 */
using System.ComponentModel;

namespace Minoza.Foundation
{
    internal abstract class LinkerBase<TSource, TTarget> : ILinker
	{
		protected Linkable<TSource> source;
		protected Linkable<TTarget> target;
        protected LinkDirection linkDirection;

        public abstract void Synchronize(LinkDirection direction);

		protected LinkerBase ( Linkable<TSource> sourceInfo, Linkable<TTarget> targetInfo, LinkDirection autoLinkDirection )
		{
			source = sourceInfo;
            target = targetInfo;
            linkDirection = autoLinkDirection;
        }

        protected void Init()
        {
            Synchronize(linkDirection);
            InitLinks(linkDirection);
        }

		#region ILinker implementation

		public LinkDirection LinkDirection
		{
			get { return linkDirection; }
			set
			{
                // Only a real change resynchronizes in the new direction and then rewires the
                // handlers; None copies nothing and detaches both handlers.
                if (linkDirection != value)
                {
                    linkDirection = value;
                    Synchronize(linkDirection);
                    InitLinks(linkDirection);
                }
			}
		}

		private void InitLinks(LinkDirection direction)
		{
            source.Owner.PropertyChanged -= SourcePropertyChanged;
            target.Owner.PropertyChanged -= TargetPropertyChanged;
			if ((direction & LinkDirection.OneWayToTarget) != LinkDirection.None)
			{
                source.Owner.PropertyChanged += SourcePropertyChanged;
			}
            if ((direction & LinkDirection.OneWayToSource) != LinkDirection.None)
			{
                target.Owner.PropertyChanged += TargetPropertyChanged;
			}
        }

		private void SourcePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            // Events for other properties of the same owner are ignored.
            if (e.PropertyName == source.PropertyName)
            {
                Synchronize(LinkDirection.OneWayToTarget);
            }
		}

		private void TargetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            if (e.PropertyName == target.PropertyName) 
            {
                Synchronize(LinkDirection.OneWayToSource);
            }
		}
		#endregion
	}
}
