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
    public class DualProbe : Probe
    {

        private CALVETOSetup_1_1.TransducerPA _receivingTransducer;

        public CALVETOSetup_1_1.TransducerPA ReceivingTransducer
        {
            get
            {
                return this._receivingTransducer;
            }
            set
            {
                this._receivingTransducer = value;
            }
        }

        public DualProbe()
        {
            this._receivingTransducer = new CALVETOSetup_1_1.TransducerPA();
        }
    }
}
