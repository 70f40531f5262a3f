using System;
using System.Xml.Serialization;
//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Axis {
        private double _origin;
        private double _length;
        private double _resolution;
        private string _unit;
        
        public double Origin {
            get {
                return this._origin;
            }
            set {
                this._origin = value;
            }
        }
        public double Length {
            get {
                return this._length;
            }
            set {
                this._length = value;
            }
        }
        public double Resolution {
            get {
                return this._resolution;
            }
            set {
                this._resolution = value;
            }
        }
        public string Unit {
            get {
                return this._unit;
            }
            set {
                this._unit = value;
            }
        }

        public Axis() {
            this._origin = 0;
            this._length = 0;
            this._resolution = 0.001;
            this._unit = "m";
        }
    }
}
