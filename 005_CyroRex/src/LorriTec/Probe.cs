using System;
using System.Xml.Serialization;
using System.ComponentModel;
//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:2.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DualProbe))]
    public class Probe
    {

        private string _name;

        private CyroRex.Transducer _transducer;

        private CyroRex.Wedge _wedge;

        private bool _immerged;

        private CyroRex.Orientation _orientation;

        private CyroRex.Transformation2D _transformation;

        private CyroRex.Connector _pulser;

        private CyroRex.Connector _receiver;

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public CyroRex.Transducer Transducer
        {
            get
            {
                return this._transducer;
            }
            set
            {
                this._transducer = value;
            }
        }

        public CyroRex.Wedge Wedge
        {
            get
            {
                return this._wedge;
            }
            set
            {
                this._wedge = value;
            }
        }

        public bool Immerged
        {
            get
            {
                return this._immerged;
            }
            set
            {
                this._immerged = value;
            }
        }

        public CyroRex.Orientation Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
            }
        }

        public CyroRex.Transformation2D Transformation
        {
            get
            {
                return this._transformation;
            }
            set
            {
                this._transformation = value;
            }
        }

        public CyroRex.Connector Pulser
        {
            get
            {
                return this._pulser;
            }
            set
            {
                this._pulser = value;
            }
        }

        public CyroRex.Connector Receiver
        {
            get
            {
                return this._receiver;
            }
            set
            {
                this._receiver = value;
            }
        }

        public Probe()
        {
            this._receiver = new CyroRex.Connector();
            this._pulser = new CyroRex.Connector();
            this._immerged = false;
            this._orientation = CyroRex.Orientation.Item0;
        }
    }

}
