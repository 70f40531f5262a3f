/*
 * Links a property of the same type on source and target by copying the value as is through the
 * Linkable getter and setter. m_synchronizing blocks the nested Synchronize that the copy's own
 * change event would otherwise start.
 */
namespace Minoza.Foundation
{
    /* Link the same type in source and target */
    internal class Linker<T> : LinkerBase<T, T>
    {
        private bool m_synchronizing;

        public Linker(Linkable<T> sourceInfo, Linkable<T> targetInfo, LinkDirection autoLinkDirection)
			: base(sourceInfo, targetInfo, autoLinkDirection )
        {
            m_synchronizing = false;
            Init();
        }

        public override void Synchronize(LinkDirection direction)
        {
            if (!m_synchronizing)
            {
                m_synchronizing = true;
                if ((direction & LinkDirection.OneWayToTarget) != LinkDirection.None)
                {
                    target.Set(source.Get());
                }
                if ((direction & LinkDirection.OneWayToSource) !=LinkDirection.None)
                {
                    source.Set(target.Get());
                }
                m_synchronizing = false;
            }
        }
    }
}
