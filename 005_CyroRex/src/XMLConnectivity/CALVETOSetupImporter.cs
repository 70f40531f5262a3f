/*
 * Reads a setup file of any of the three versions and returns it in the version the caller asks
 * for. The root element's default namespace picks the reader, and the result is then converted up
 * or down through the converters: 1.0 reaches 2.0 by way of 1.1, and 2.0 reaches 1.1 directly. A
 * namespace matching no known version throws InvalidVersionException with the file path as its
 * message.
 */
using System.Reflection;
using System.Xml.Serialization;
using System.Xml.Linq;
using CyroRex;
using CALVETOSetup_1_1;
using LorriTec;
using System;

namespace XMLConnectivity
{
    public class CALVETOSetupImporter
    {
        /// <summary>
        /// Each namespace is read once from the XmlRoot attribute of its root type. A type lacking
        /// that attribute makes GetCustomAttribute return null, and type initialization then fails.
        /// </summary>
        public static readonly string NamespaceSetup_1_0 = typeof(CyroRex.Setup).GetCustomAttribute<XmlRootAttribute>().Namespace;
        public static readonly string NamespaceSetup_1_1 = typeof(CALVETOSetup_1_1.Setup).GetCustomAttribute<XmlRootAttribute>().Namespace;
        public static readonly string NamespaceSetup_2_0 = typeof(LorriTec.ScanPlan).GetCustomAttribute<XmlRootAttribute>().Namespace;

        public static CALVETOSetup_1_1.Setup Import_1_1(string file)
        {
            // The file is parsed here only to read the namespace, and XMLFile then reads it again.
            var doc = XElement.Load(file);
            var xmlns = doc.GetDefaultNamespace().NamespaceName;
            if(xmlns == NamespaceSetup_1_0)
            {
                var setupOld = XMLFile<CyroRex.Setup>.Read(file, false, false, xmlns);
                return CALVETOSetupConverter_1_0_To_1_1.Convert(setupOld);
            }
            else if (xmlns == NamespaceSetup_1_1)
            {
                return XMLFile<CALVETOSetup_1_1.Setup>.Read(file, false, false, xmlns);
            }
            else if (xmlns == NamespaceSetup_2_0)
            {
                var setup = XMLFile<LorriTec.ScanPlan>.Read(file, false, false, xmlns);
                return CALVETOSetupConverter_2_0_To_1_1.Convert(setup);
            }
            else
            {
                throw new XMLConnectivity.InvalidVersionException(file);
            }
        }

        public static LorriTec.ScanPlan Import(string file)
        {
            var doc = XElement.Load(file);
            var xmlns = doc.GetDefaultNamespace().NamespaceName;
            if (xmlns == NamespaceSetup_1_0)
            {
                var setup_1_0 = XMLFile<CyroRex.Setup>.Read(file, false, false, xmlns);
                var setup_1_1 = CALVETOSetupConverter_1_0_To_1_1.Convert(setup_1_0);
                return CALVETOSetupConverter_1_1_To_2_0.Convert(setup_1_1);
            }
            else if (xmlns == NamespaceSetup_1_1)
            {
                var setup_1_1 = XMLFile<CALVETOSetup_1_1.Setup>.Read(file, false, false, xmlns);
                return CALVETOSetupConverter_1_1_To_2_0.Convert(setup_1_1);
            }
            else if (xmlns == NamespaceSetup_2_0)
            {
                return XMLFile<LorriTec.ScanPlan>.Read(file, false, false, xmlns);
            }
            else
            {
                throw new XMLConnectivity.InvalidVersionException(file);
            }
        }
        
    }
}
