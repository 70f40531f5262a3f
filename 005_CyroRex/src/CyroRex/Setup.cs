using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CyroRex
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pritator:ondtsetup:1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:pritator:ondtsetup:1", IsNullable=false)]
    public class Setup: XMLConnectivity.IReferenceResolver {
        private Signature _signature;

        private List<Transducer> _transducers;

        private List<Wedge> _wedges;

        private List<Probe> _probes;

        private Specimen _specimen;

        private List<Beam> _beams;

        public Signature Signature {
            get {
                return this._signature;
            }
            set {
                this._signature = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public List<Transducer> Transducers {
            get {
                return this._transducers;
            }
            set {
                this._transducers = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public List<Wedge> Wedges {
            get {
                return this._wedges;
            }
            set {
                this._wedges = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public List<Probe> Probes {
            get {
                return this._probes;
            }
            set {
                this._probes = value;
            }
        }
        public Specimen Specimen {
            get {
                return this._specimen;
            }
            set {
                this._specimen = value;
            }
        }
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public List<Beam> Beams {
            get {
                return this._beams;
            }
            set {
                this._beams = value;
            }
        }

        public Wedge FindWedge(string name)
        {
            return Wedges.Find(id => id.Name == name);
        }

        public Transducer FindTransducer(string name)
        {
            return Transducers.Find(id => id.Name == name);
        }

        public Formation FindFormation(Probe p)
        {
            foreach(Beam w in Beams)
            {
                if(w.Probe == p.Name)
                {
                    if (w is UTBeam)
                        return ((UTBeam)w).Formation;
                    if (w is PABeam)
                        return ((PABeam)w).Formation;
                }
            }
            return new SingleFormation();
        }

        public Probe FindProbe(string name)
        {
            return Probes.Find(id => id.Name == name);
        }

        public List<Beam> GetBeams(Probe p)
        {
            List<Beam> beams = new List<Beam>();
            foreach (Beam beam in Beams)
                if (beam.Probe == p.Name)
                    beams.Add(beam);
            return beams;
        }

        public void ResolveReferences()
        {
        }

        public Setup() {
            this._beams = new List<Beam>();
            this._specimen = new Specimen();
            this._probes = new List<Probe>();
            this._wedges = new List<Wedge>();
            this._transducers = new List<Transducer>();
            this._signature = new Signature();
        }
    }

}
