namespace CyroRex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    public class TransducerAxis {
        
        private uint _elementCount;
        private double _elementGap;

		public TransducerAxis()
		{
			_elementCount = 1;
			_elementGap = 0;
		}

        public uint ElementCount {
            get {
                return this._elementCount;
            }
            set {
                this._elementCount = value;
            }
        }
        
        public double ElementGap {
            get {
                return this._elementGap;
            }
            set {
                this._elementGap = value;
            }
        }
    }
}
