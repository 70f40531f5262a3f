namespace CyroRex {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    public class Transducer2DMatrix : Transducer1DLinear {
        
        private TransducerAxis _secondaryAxis;

		public Transducer2DMatrix()
		{
			_secondaryAxis = new TransducerAxis();
		}

        public TransducerAxis SecondaryAxis {
            get {
                return this._secondaryAxis;
            }
            set {
                this._secondaryAxis = value;
            }
        }

		public override Transducer Clone()
		{
			return new Transducer2DMatrix(this);
		}

		public override bool IsInsideWedgeLimitsOnSecondaryAxis(Wedge wedge)
		{
			var res = true;
			var rad_roof = wedge.Roof * Math.PI / 180;
		    var sizeAxisWidth = SecondaryAxis.ElementCount * ElementWidth * Math.Cos(rad_roof);
		    var offsetWidth = ElementWidth * Math.Cos(rad_roof) / 2;
		    var testWidthOffset = wedge.Offsets.Secondary;
		    var testValue = testWidthOffset + sizeAxisWidth - offsetWidth;
		    if (testValue < 0 || testValue > wedge.Width/2)
			{
				res = false;
			}
            return res;
		}

		protected Transducer2DMatrix(Transducer2DMatrix otherTransducer) : base(otherTransducer)
		{
			SecondaryAxis = new TransducerAxis();
			SecondaryAxis.ElementCount = otherTransducer.SecondaryAxis.ElementCount;
			SecondaryAxis.ElementGap = otherTransducer.SecondaryAxis.ElementGap;

		}

	}
}
