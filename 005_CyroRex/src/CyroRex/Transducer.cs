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
    [XmlInclude(typeof(TransducerUtRectangular))]
    [XmlInclude(typeof(TransducerUtRound))]
    [XmlInclude(typeof(Transducer1DLinear))]
    [XmlInclude(typeof(Transducer2DMatrix))]
    public abstract class Transducer
    {

        private string _name;

        private string _serie;

        private double _frequency;

        public abstract Transducer Clone();

        public abstract bool IsInsideWedgeLimitsOnPrimaryAxis(Wedge wedge);

        public abstract bool IsInsideWedgeLimitsOnSecondaryAxis(Wedge wedge);


        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public string Serie
        {
            get
            {
                return this._serie;
            }
            set
            {
                this._serie = value;
            }
        }


        public double Frequency
        {
            get
            {
                return this._frequency;
            }
            set
            {
                this._frequency = value;
            }
        }


        public bool IsTranducerDual()
        {
            return (Serie.Contains("A17")) || (Serie.Contains("A25")) || Serie.Contains("A27");
        }


        protected void CopyBaseProperties(Transducer otherTransducer)
        {
            Name = otherTransducer.Name;
            Serie = otherTransducer.Serie;
            Frequency = otherTransducer.Frequency;
        }


    }
}
