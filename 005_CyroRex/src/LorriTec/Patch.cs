using System;
using System.ComponentModel;
using System.Xml.Serialization;

//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Patch {
        private string _name;

        private string _SurfaceName;

        private Axis _x;

        private Axis _y;

        private double _orientation;

        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }

        public string SurfaceName {
            get {
                return this._SurfaceName;
            }
            set {
                this._SurfaceName = value;
            }
        }

        public Axis X {
            get {
                return this._x;
            }
            set {
                this._x = value;
            }
        }

        public Axis Y {
            get {
                return this._y;
            }
            set {
                this._y = value;
            }
        }

        public double Orientation {
            get {
                return this._orientation;
            }
            set {
                this._orientation = value;
            }
        }

        public Patch() {
            this._x = new Axis();
            this._y = new Axis();
        }
    }

}
