using System;
using System.Xml.Serialization;
using The = LorriTec;
using TheO =  CyroRex;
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

        private TheO.Transducer _transducer;

        private TheO.Wedge _wedge;

        private bool _immerged;

        private TheO.Orientation _orientation;

        private TheO.Transformation2D _transformation;

        private TheO.Connector _pulser;

        private TheO.Connector _receiver;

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

        public TheO.Transducer Transducer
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

        public TheO.Wedge Wedge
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

        public TheO.Orientation Orientation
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

        public TheO.Transformation2D Transformation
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

        public TheO.Connector Pulser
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

        public TheO.Connector Receiver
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
            this._receiver = new TheO.Connector();
            this._pulser = new TheO.Connector();
            this._immerged = false;
            this._orientation = TheO.Orientation.Item0;
        }
    }

}
