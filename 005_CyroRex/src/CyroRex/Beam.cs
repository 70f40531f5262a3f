using System;
using System.Xml.Serialization;
//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace CyroRex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UTBeam))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PABeam))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class Beam
    {
        private Material mMaterial;

        private string _name;

        private string _probe;

        private Wave _wave;

        [System.Xml.Serialization.XmlIgnore]
        public CALVETOSetup_1_1.Probe ProbeReference { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public double Velocity
        {
            get
            {
                if (_wave == Wave.longitudinal)
                    return mMaterial.Velocities.Longitudinal;
                return mMaterial.Velocities.Shear;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public Material Material
        {
            get { return mMaterial; }
            set { mMaterial = value; }
        }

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

        public string Probe
        {
            get
            {
                return this._probe;
            }
            set
            {
                this._probe = value;
            }
        }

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
    }

}
