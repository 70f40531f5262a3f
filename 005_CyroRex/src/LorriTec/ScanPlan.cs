using CyroRex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

//3.3.9	ScanPlan
//Elements of the data model: CALVETOSetup, Signature, Specimen, Geometry, Material, Weld, Probe, Connector, WedgeUT, DualProbe, Transducer, TransducerPA, BasicProperties, Wedge, BasicProperties, Beams, BeamSetUT, Formation, FormationLinear, FormationSectorial, FormationCompound, BeamSetPA, AngleRange, Routings, RoutingPulserReceiver, RoutingElementPulserReceiver, PatchSetup, Patch, Axis.

namespace LorriTec
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "urn:pritator:setup:2", IsNullable = false)]
    public class ScanPlan : XMLConnectivity.IReferenceResolver, XMLConnectivity.IWedgeTransducerProvider, IDisposable
    {

        private Signature _signature;

        private List<Transducer> _transducers;

        private List<Wedge> _wedges;
        private List<Probe> _probes;

        private Specimen _specimen;

        private System.Collections.Generic.List<Configuration> _configurations;

        private List<Patch> _patches;

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public List<Transducer> Transducers
        {
            get
            {
                return this._transducers;
            }
            set
            {
                this._transducers = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public List<Wedge> Wedges
        {
            get
            {
                return this._wedges;
            }
            set
            {
                this._wedges = value;
            }
        }


        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public List<Probe> Probes
        {
            get
            {
                return this._probes;
            }
            set
            {
                this._probes = value;
            }
        }


        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
        public List<Patch> Patches
        {
            get
            {
                return this._patches;
            }
            set
            {
                this._patches = value;
            }
        }

        public Specimen Specimen
        {
            get
            {
                return this._specimen;
            }
            set
            {
                this._specimen = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Configuration", IsNullable = false)]
        public List<Configuration> Configurations
        {
            get
            {
                return this._configurations;
            }
            set
            {
                this._configurations = value;
            }
        }

        public Signature Signature
        {
            get
            {
                return this._signature;
            }
            set
            {
                this._signature = value;
            }
        }

        public ScanPlan()
        {
            this._configurations = new List<Configuration>();            
            this._specimen = new Specimen();            
            this._probes = new List<Probe>();
            this._patches = new List<Patch>();
            this._wedges = new List<CyroRex.Wedge>();
            this._transducers = new List<CyroRex.Transducer>();
            this._signature = new CyroRex.Signature();
        }

        [XmlIgnore]
        public List<string> AllTransducerSeries
        {
            get
            {
                return new List<string>();
            }
        }

        [XmlIgnore]
        public List<string> AllWedgeSeries
        {
            get
            {
                return new List<string>();
            }
        }

        public CyroRex.Wedge FindWedge(string name)
        {
            return Wedges.Find(id => id.Name == name);
        }

        public CyroRex.Transducer FindTransducer(string name)
        {
            return Transducers.Find(id => id.Name == name);
        }

        public Probe FindProbe(string name)
        {
            return Probes.Find(id => id.Name == name);
        }

        public void ResolveReferences()
        {
            foreach (Configuration cfg in Configurations)
                cfg.ResolveReference(this);
        }

        public List<CyroRex.Transducer> GetAllTransducers()
        {
            return Transducers;
        }

        public List<CyroRex.Wedge> GetAllWedges()
        {
            return Wedges;
        }

        public void Dispose()
        {
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Specimen {
        private CyroRex.Material _material;

        public CyroRex.Material Material {
            get {
                return this._material;
            }
            set {
                this._material = value;
            }
        }
        private Geometry _geometry;

        public Geometry Geometry {
            get {
                return this._geometry;
            }
            set {
                this._geometry = value;
            }
        }

        private CyroRex.Weld _weld;
        
        public CyroRex.Weld Weld {
            get {
                return this._weld;
            }
            set {
                this._weld = value;
            }
        }

        public Specimen() {
            this._weld = new CyroRex.Weld();
            this._material = new CyroRex.Material();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:2")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PlateGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BarGeometry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PipeGeometry))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class Geometry {
        private string _xAxisName;

        private string _yAxisName;

        private string _xUnitName;

        private string _yUnitName;

        public string XAxisName {
            get {
                return this._xAxisName;
            }
            set {
                this._xAxisName = value;
            }
        }

        public string YAxisName {
            get {
                return this._yAxisName;
            }
            set {
                this._yAxisName = value;
            }
        }

        public string XUnitName {
            get {
                return this._xUnitName;
            }
            set {
                this._xUnitName = value;
            }
        }

        public string YUnitName {
            get {
                return this._yUnitName;
            }
            set {
                this._yUnitName = value;
            }
        }

        public Geometry() {
            this._xAxisName = "Scan";
            this._yAxisName = "Index";
            this._xUnitName = "m";
            this._yUnitName = "m";
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PipeGeometry : Geometry {

        private double _thickness;

        private double _Diameter;
        private double _length;

        private double _sweepAngle;

        public double Thickness {
            get {
                return this._thickness;
            }
            set {
                this._thickness = value;
            }
        }

        public double Diameter {
            get {
                return this._Diameter;
            }
            set {
                this._Diameter = value;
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

        public double SweepAngle {
            get {
                return this._sweepAngle;
            }
            set {
                this._sweepAngle = value;
            }
        }

        public PipeGeometry() {
            this._sweepAngle = 360;
        }
    }
    
}
