namespace CyroRex {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Transducer2DMatrix))]
    public class Transducer1DLinear : Transducer {
        
        private TransducerAxis _primaryAxis;
        private double _elementLength;
        private double _elementWidth;
        private double _firstElementOffsetLength;
        private double _firstElementOffsetWidth;
		
		public Transducer1DLinear()
		{
			_primaryAxis = new TransducerAxis();
		    _firstElementOffsetLength = 0;
		    _firstElementOffsetWidth = 0;
        }

        public TransducerAxis PrimaryAxis {
            get {
                return this._primaryAxis;
            }
            set {
                this._primaryAxis = value;
            }
        }
        
        public double ElementLength {
            get {
                return this._elementLength;
            }
            set {
                this._elementLength = value;
            }
        }
        
        public double ElementWidth {
            get {
                return this._elementWidth;
            }
            set {
                this._elementWidth = value;
            }
        }
        
        public double FirstElementOffsetLength {
            get {
                return this._firstElementOffsetLength;
            }
            set {
                this._firstElementOffsetLength = value;
            }
        }
        
        public double FirstElementOffsetWidth {
            get {
                return this._firstElementOffsetWidth;
            }
            set {
                this._firstElementOffsetWidth = value;
            }
        }

		public override Transducer Clone()
		{
			return new Transducer1DLinear(this);
		}

		public override bool IsInsideWedgeLimitsOnPrimaryAxis(Wedge wedge)
		{
			var res = true;
			var rad_angle = wedge.Angle * Math.PI / 180;
            var sizeAxisLength = PrimaryAxis.ElementCount * ElementLength * Math.Cos(rad_angle);
            var offsetLength = ElementLength * Math.Cos(rad_angle) / 2;
            var offsetTest = wedge.Length - wedge.Offsets.Primary;
		    var testValue = offsetTest + sizeAxisLength - offsetLength;
			if( testValue < 0 || testValue > wedge.Length)
			{
				res = false;
			}
            return res;
		}

        public override bool IsInsideWedgeLimitsOnSecondaryAxis(Wedge wedge)
		{
			var res = true;
			var rad_roof = wedge.Roof * Math.PI / 180;
		    var sizeAxisWidth = ElementWidth * Math.Cos(rad_roof) / 2;
		    var offsetWidth = wedge.Offsets.Secondary;
            var testValueWidth = offsetWidth + sizeAxisWidth;
            if (testValueWidth < 0 || testValueWidth > wedge.Width)
			{
				res = false;
			}
            return res;
		}

		protected Transducer1DLinear(Transducer1DLinear otherTransducer)
		{
		    CopyBaseProperties(otherTransducer);
		    ElementLength = otherTransducer.ElementLength;
		    ElementWidth = otherTransducer.ElementWidth;
		    FirstElementOffsetLength = otherTransducer.FirstElementOffsetLength;
		    FirstElementOffsetWidth = otherTransducer.FirstElementOffsetWidth;
            PrimaryAxis = new TransducerAxis();
            PrimaryAxis.ElementCount = otherTransducer.PrimaryAxis.ElementCount;
		    PrimaryAxis.ElementGap = otherTransducer.PrimaryAxis.ElementGap;
        }


	}
}
