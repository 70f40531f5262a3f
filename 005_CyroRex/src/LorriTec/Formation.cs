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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormationCompound))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormationSectorial))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FormationLinear))]
    public abstract class Formation
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormationSectorial : Formation
    {

        private CyroRex.AngleRange _angleRefractedPrimary;

        private CyroRex.AngleRange _angleRefractedSecondary;

        private uint _firstElement;

        private uint _aperture;
        private uint _aperture2;

        public CyroRex.AngleRange AngleRefractedPrimary
        {
            get
            {
                return this._angleRefractedPrimary;
            }
            set
            {
                this._angleRefractedPrimary = value;
            }
        }

        public CyroRex.AngleRange AngleRefractedSecondary
        {
            get
            {
                return this._angleRefractedSecondary;
            }
            set
            {
                this._angleRefractedSecondary = value;
            }
        }

        public uint FirstElement
        {
            get
            {
                return this._firstElement;
            }
            set
            {
                this._firstElement = value;
            }
        }

        public uint NumberOfElementPrimaryAxis
        {
            get
            {
                return this._aperture;
            }
            set
            {
                this._aperture = value;
            }
        }
        
        public uint NumberOfElementSecondaryAxis
        {
            get
            {
                return this._aperture2;
            }
            set
            {
                this._aperture2 = value;
            }
        }

        public FormationSectorial() {
            this._angleRefractedPrimary = new CyroRex.AngleRange();
            this._angleRefractedSecondary = new CyroRex.AngleRange();
            this._firstElement = 1;
            this._aperture = 16;
            this._aperture2 = 1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormationCompound : Formation {

        private CyroRex.AngleRange _angle;

        private CyroRex.AngleRange _skew;

        private uint _lastElementOfLastLaw;

        private uint _firstElementOfFirstBeam;

        private uint _stepElement;

        public CyroRex.AngleRange AngleRefractedPrimary {
            get {
                return this._angle;
            }
            set {
                this._angle = value;
            }
        }

        public CyroRex.AngleRange AngleRefractedSecondary {
            get {
                return this._skew;
            }
            set {
                this._skew = value;
            }
        }

        public uint FirstElementOfFirstLaw {
            get {
                return this._firstElementOfFirstBeam;
            }
            set {
                this._firstElementOfFirstBeam = value;
            }
        }

        public uint LastElementOfLastLaw {
            get {
                return this._lastElementOfLastLaw;
            }
            set {
                this._lastElementOfLastLaw = value;
            }
        }

        public uint StepElement {
            get {
                return this._stepElement;
            }
            set {
                this._stepElement = value;
            }
        }

        public FormationCompound() {
            this._angle = new CyroRex.AngleRange();
            this._skew = new CyroRex.AngleRange();
            this._stepElement = 1;
            this._firstElementOfFirstBeam = 1;
            this._lastElementOfLastLaw = 128;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FormationLinear : Formation
    {
        private double _angle;

        private uint _firstElementOfFirstBeam;

        private uint _lastElementOfLastBeam;

        private uint _elementStep;

        private uint _aperture;

        public FormationLinear()
        {
            this._angle = 45;
            this._firstElementOfFirstBeam = 1;
            this._lastElementOfLastBeam = 128;
            this._elementStep = 1;
            this._aperture = 16;
        }

        public double Angle
        {
            get
            {
                return this._angle;
            }
            set
            {
                this._angle = value;
            }
        }

        public uint FirstElementOfFirstLaw
        {
            get
            {
                return this._firstElementOfFirstBeam;
            }
            set
            {
                this._firstElementOfFirstBeam = value;
            }
        }

        public uint LastElementOfLastLaw
        {
            get
            {
                return this._lastElementOfLastBeam;
            }
            set
            {
                this._lastElementOfLastBeam = value;
            }
        }

        public uint ElementStep
        {
            get
            {
                return this._elementStep;
            }
            set
            {
                this._elementStep = value;
            }
        }

        public uint NumberOfElementPrimaryAxis
        {
            get
            {
                return this._aperture;
            }
            set
            {
                this._aperture = value;
            }
        }
    }

}
