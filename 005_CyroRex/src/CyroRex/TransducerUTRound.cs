namespace CyroRex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    public class TransducerUtRound : Transducer {
        
        private double _diameter;

        public TransducerUtRound() {
        }

        public double Diameter {
            get {
                return this._diameter;
            }
            set {
                this._diameter = value;
            }
        }

        public override Transducer Clone() {
			return new TransducerUtRound(this);
		}

		public override bool IsInsideWedgeLimitsOnPrimaryAxis(Wedge wedge)
		{
			return true;
		}

		public override bool IsInsideWedgeLimitsOnSecondaryAxis(Wedge wedge)
		{
			return true;
		}

		protected TransducerUtRound(TransducerUtRound otherTransducer)
		{
			CopyBaseProperties(otherTransducer);
			Diameter = otherTransducer.Diameter;
		}
	}
}
