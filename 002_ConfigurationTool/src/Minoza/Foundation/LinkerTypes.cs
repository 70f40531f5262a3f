/*
 * Core linking contracts: two-way value converters, by-reference converters, link directions, and
 * the ILinker interface that presenter objects implement to synchronize with their sources.
 */
using System;

namespace Minoza.Foundation
{
    public interface IConverter<SourceType, DestinationType>
    {
        DestinationType Convert(SourceType type);
        SourceType ConvertBack(DestinationType type);
    }

    delegate T GetProperty<T>();
    delegate void SetProperty<T>(T value);

    /// <summary>
    /// Unlike IConverter, results go into a destination passed by ref rather than a return value.
    /// </summary>
    interface IReferenceConverter<SourceType, DestinationType>
    {
        void Convert(SourceType type, ref DestinationType destinationType);
        void ConvertBack(DestinationType type, ref SourceType sourceType);
    }

    public enum LinkDirection
    {
        None,
        OneWayToTarget,
        OneWayToSource,
        TwoWay
    }
    public interface ILinker
    {
        LinkDirection LinkDirection { get; set; }
        void Synchronize(LinkDirection direction);
    }

}
