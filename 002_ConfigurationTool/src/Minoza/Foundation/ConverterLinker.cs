/*
 * Links one property of a source object to one property of a target object through a converter,
 * building on LinkerBase's change listening. Two converter kinds are accepted: an IConverter that
 * produces a new value, or an IReferenceConverter that updates the existing destination value
 * passed by reference. Synchronize writes the converted value through the Linkable setters.
 * m_synchronizing stops the change event raised by that write from starting a nested Synchronize
 * in the other direction.
 */
using System;

namespace Minoza.Foundation
{
    internal class ConverterLinker<TSource, TTarget> : LinkerBase<TSource, TTarget>
	{
		private IConverter<TSource, TTarget> converter;
        private IReferenceConverter<TSource, TTarget> inPlaceConverter;
        private bool m_synchronizing;

        public ConverterLinker ( Linkable<TSource> sourceInfo, Linkable<TTarget> targetInfo, LinkDirection autoLinkDirection,
			IConverter<TSource, TTarget> typeConverter )
			: base ( sourceInfo, targetInfo, autoLinkDirection )
		{
            m_synchronizing = false;
			converter = typeConverter;
            // Init runs Synchronize, so it must come after the converter is assigned; the base
            // constructor cannot call it for that reason.
            Init();
        }

        public ConverterLinker(Linkable<TSource> sourceInfo, Linkable<TTarget> targetInfo, LinkDirection autoLinkDirection,
			IReferenceConverter<TSource, TTarget> typeConverter )
			: base ( sourceInfo, targetInfo, autoLinkDirection )
		{
            m_synchronizing = false;
			inPlaceConverter = typeConverter;
			Init();
        }

		public override void Synchronize ( LinkDirection direction )
        {
            if (!m_synchronizing)
            {
                m_synchronizing = true;
                if ((direction & LinkDirection.OneWayToTarget) != LinkDirection.None)
                {
                    target.Set(ConvertSourceToTargetType());
                }
                if ((direction & LinkDirection.OneWayToSource) != LinkDirection.None)
                {
                    source.Set(ConvertTargetToSourceType());
                }
                m_synchronizing = false;
            }
		}

        private TSource ConvertTargetToSourceType()
        {
            if (converter != null)
            {
                return converter.ConvertBack(target.Get());
            }
            else if (inPlaceConverter != null)
            {
                // The current source value is passed in and updated by the converter, then written
                // back through source.Set.
                TSource sourceData = source.Get();
                inPlaceConverter.ConvertBack(target.Get(), ref sourceData);
                return sourceData;
            }
            else
            {
                throw new NullReferenceException("No converter defined");
            }
        }

        private TTarget ConvertSourceToTargetType()
        {
            if (converter != null)
            {
                // The whole-value converter is checked first; each constructor sets only one of
                // the two kinds.
                return converter.Convert(source.Get());
            }
            else if (inPlaceConverter != null)
            {
                TTarget targetData = target.Get();
                inPlaceConverter.Convert(source.Get(), ref targetData);
                return targetData;
            }
            else 
            {
                throw new NullReferenceException("No converter defined");
            }
        }
	}
}
