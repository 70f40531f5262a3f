/*
 * Disposable source of transducer and wedge lists, each paired with a list of series name strings.
 */
using System.Collections.Generic;
using CyroRex;

namespace XMLConnectivity
{
    public interface IWedgeTransducerProvider : System.IDisposable
    {
        List<string> AllTransducerSeries { get; }
        List<Transducer> GetAllTransducers();
        List<string> AllWedgeSeries { get; }
        List<Wedge> GetAllWedges();

    }
}
