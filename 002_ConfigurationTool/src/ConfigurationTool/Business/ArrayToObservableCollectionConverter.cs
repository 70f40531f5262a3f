/*
 * Converts a whole array into an ObservableCollection and back by running a supplied per-element
 * converter over each item in order, so index i of the input becomes index i of the output. Each
 * call builds a new container and leaves the input untouched, and an empty input gives an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Minoza.Foundation;

namespace ConfigurationTool.Business
{
    class ArrayToObservableCollectionConverter<SourceType, DestinationType> : IConverter<SourceType[], ObservableCollection<DestinationType>>
    {
        /// <summary>
        /// The element converter supplied by the caller, used in both directions.
        /// </summary>
        IConverter<SourceType, DestinationType> m_typeConverter;

        public ArrayToObservableCollectionConverter(IConverter<SourceType, DestinationType> typeConverter)
        {
            m_typeConverter = typeConverter;
        }

        public ObservableCollection<DestinationType> Convert(SourceType[] types)
        {
            ObservableCollection<DestinationType> result = new ObservableCollection<DestinationType>();
            // A null array makes the foreach throw NullReferenceException.
            foreach (SourceType type in types)
            {
                result.Add(m_typeConverter.Convert(type));
            }
            return result;
        }

        public SourceType[] ConvertBack(ObservableCollection<DestinationType> types)
        {
            List<SourceType> result = new List<SourceType>();
            foreach (DestinationType type in types)
            {
                result.Add(m_typeConverter.ConvertBack(type));
            }
            return result.ToArray();
        }
    }
}
