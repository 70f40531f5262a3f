namespace PritaTor.Instrumentation.NET
{
    /// <summary>
    /// Enumeration defining the available Ultrasound technologies
    /// </summary>
    public enum UltrasoundTechnology
    {
        /// <summary>
        /// Zero makes Conventional the default value; PhasedArray is 1.
        /// </summary>
        Conventional = 0,
        PhasedArray
    }
}
