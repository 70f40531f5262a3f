namespace CyroRex
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pritator:ondtsetup:1")]
    public class TransducerUtRectangular : Transducer
    {

        private double _length;

        private double _width;

        public TransducerUtRectangular()
        {
        }

        public double Length
        {
            get
            {
                return this._length;
            }
            set
            {
                this._length = value;
            }
        }

        public double Width
        {
            get
            {
                return this._width;
            }
            set
            {
                this._width = value;
            }
        }

        public override Transducer Clone()
        {
            return new TransducerUtRectangular(this);
        }

		public override bool IsInsideWedgeLimitsOnPrimaryAxis(Wedge wedge)
		{
			return true;
		}

		public override bool IsInsideWedgeLimitsOnSecondaryAxis(Wedge wedge)
		{
			return true;
		}

		protected TransducerUtRectangular(TransducerUtRectangular otherTransducer)
        {
            CopyBaseProperties(otherTransducer);
            Length = otherTransducer.Length;
            Width = otherTransducer.Width;
        }
    }
}
