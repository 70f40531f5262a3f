namespace XMLConnectivity {

    /// <summary>
    /// Interface defining an object capable of resolving its references.
    /// </summary>
    public interface IReferenceResolver
    {
        /// <summary>
        /// Resolves references held by this object; a caller invokes it after loading.
        /// </summary>
        void ResolveReferences();
    }
}
