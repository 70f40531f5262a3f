using CyroRex;
using System;
using System.Xml.Serialization;

//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BeamSetPA))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BeamUT))]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class BeamSet
    {

        private Wave _wave;

        public Wave Wave
        {
            get
            {
                return this._wave;
            }
            set
            {
                this._wave = value;
            }
        }

        public BeamSet()
        {
            this._wave = Wave.longitudinal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BeamSetPA : BeamSet
    {
        private Formation _formation;

        private Focusing _focusing;

        public Formation Formation
        {
            get
            {
                return this._formation;
            }
            set
            {
                this._formation = value;
            }
        }

        public Focusing Focusing
        {
            get
            {
                return this._focusing;
            }
            set
            {
                this._focusing = value;
            }
        }
    }

}
