using System;
using System.Xml.Serialization;
using System.ComponentModel;
//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace CyroRex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CoordinatesSystem2DCartesian : CoordinatesSystem {        
        private string _firstAxisName;
        private string _secondAxisName;
        [System.ComponentModel.DefaultValueAttribute("X")]
        public string FirstAxisName {
            get {
                return this._firstAxisName;
            }
            set {
                this._firstAxisName = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string SecondAxisName {
            get {
                return this._secondAxisName;
            }
            set {
                this._secondAxisName = value;
            }
        }

               
        public CoordinatesSystem2DCartesian(string first,string second) {
            _firstAxisName = first;
            _secondAxisName = second;
        }


        public CoordinatesSystem2DCartesian() {
            _firstAxisName = "X";
            _secondAxisName = "Y";
        }
    }   

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CoordinatesSystem2DPolar : CoordinatesSystem {
        private string _firstAxisName;
        private string _secondAxisName;
        [System.ComponentModel.DefaultValueAttribute("X")]
        public string FirstAxisName {
            get {
                return this._firstAxisName;
            }
            set {
                this._firstAxisName = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute("Y")]
        public string SecondAxisName {
            get {
                return this._secondAxisName;
            }
            set {
                this._secondAxisName = value;
            }
        }

              
        public CoordinatesSystem2DPolar(string first,string second) {
            _firstAxisName = first;
            _secondAxisName = second;
        }


        public CoordinatesSystem2DPolar() {
            _firstAxisName = "X";
            _secondAxisName = "Y";
        }
    }
}
