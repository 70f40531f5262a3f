namespace CyroRex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:pritator:ondtsetup:1")]
    public class PADualWedge : PAWedge {
        
        private double _squintAngle;

		public double SquintAngle
		{
			get
			{
				return _squintAngle;
			}
			set
			{
				_squintAngle = value;
			}
		}

		[XmlIgnore]
		public double Separation{ 
			get{  
				return Width - Offsets.Secondary * 2;
			}
		}


	}

}
