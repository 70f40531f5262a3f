/*
 * Shared series name constants for probes, transducers and wedges.
 */
namespace XMLConnectivity
{
    public static class ProbeSeries
    {
        public const string CUSTOM_SERIE_NAME = "Custom";
        public const string CONTACT_SERIE_NAME = "Contact";
        public const string IMMERSION_SERIE_NAME = "Immersion";
        /// <summary>
        /// These are the same literals that Transducer.IsTranducerDual looks for in Serie; editing
        /// them here leaves that check unchanged.
        /// </summary>
        public const string TRANSDUCER_A17_SERIE_NAME = "A17";
        public const string TRANSDUCER_A25_SERIE_NAME = "A25";
        public const string TRANSDUCER_A27_SERIE_NAME = "A27";
        /// <summary>
        /// Each wedge name is its transducer name with an S in front.
        /// </summary>
        public const string WEDGE_A17_SERIE_NAME = "SA17";
        public const string WEDGE_A25_SERIE_NAME = "SA25";
        public const string WEDGE_A27_SERIE_NAME = "SA27";

	}
}
