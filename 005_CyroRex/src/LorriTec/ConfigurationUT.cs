using System;
using System.Xml.Serialization;

//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationUTPC))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationTOFD))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigurationUTPE))]
    public abstract class ConfigurationUT : Configuration
    {
        private BeamUT _beam;

        private string _probe;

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

        public BeamUT Beam
        {
            get
            {
                return this._beam;
            }
            set
            {
                this._beam = value;
            }
        }

        public ConfigurationUT()
        {
            this._beam = new BeamUT();
        }
    }

}
