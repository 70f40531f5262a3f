using CyroRex;
using System;

namespace LorriTec
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:pritator:setup:2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ContactWedge : Wedge
    {

        public ContactWedge()
        {
            this.Name = this.Serie = "Contact";
            this.Width = this.Angle = this.Length = 0;
            this.Velocity = 2330;
        }
    }

}
