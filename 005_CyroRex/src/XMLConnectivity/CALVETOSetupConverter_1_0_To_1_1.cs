/*
 * Upgrades a 1.0 setup to the 1.1 model. Specimen, beams, wedges and signature are reused as they
 * are. Transducers are rebuilt so that linear and matrix arrays become one TransducerPA type, and
 * probes are rebuilt on top of those converted transducers. Each probe then copies its per-element
 * Enabled flags from the old probe's PulserElements, and ReceiverElements for dual probes, onto
 * the transducer elements it now holds. Transducers must be converted before probes, because probe
 * conversion looks transducers up by name through the new setup.
 */
using CyroRex;
using CALVETOSetup_1_1;
using System;
using System.Collections.Generic;

namespace XMLConnectivity
{
    public static class CALVETOSetupConverter_1_0_To_1_1
    {
        public static CALVETOSetup_1_1.Setup Convert(CyroRex.Setup setup)
        {
            var result = new CALVETOSetup_1_1.Setup();

            result.Specimen = setup.Specimen;
            result.Beams = setup.Beams;
            result.Wedges = setup.Wedges;
            result.Signature = setup.Signature;
            result.Transducers = ConvertOldTransducersToCurrentTransducers(setup.Transducers);
            // Runs after the Transducers assignment above because it finds each probe's transducer
            // through result.
            result.Probes = ConvertOldProbesToCurrentProbes(setup.Probes, result);
            return result;
        }

        private static List<CyroRex.Transducer> ConvertOldTransducersToCurrentTransducers(List<CyroRex.Transducer> oldTransducers)
        {
            var result = new List<CyroRex.Transducer>();

            // Round and rectangular UT transducers pass through as the same objects. Any type that
            // is neither of these nor Transducer1DLinear is left out of the returned list.
            foreach (var transducer in oldTransducers)
            {
                if (transducer is CyroRex.TransducerUtRectangular ||
                    transducer is CyroRex.TransducerUtRound)
                {
                    result.Add(transducer);
                }
                else if (transducer is CyroRex.Transducer1DLinear)
                {
                    var newTransducer = new CALVETOSetup_1_1.TransducerPA();
       
                    newTransducer.Name = transducer.Name;
                    newTransducer.Serie = transducer.Serie;
                    newTransducer.Frequency = transducer.Frequency;

                    var PATransducer = transducer as CyroRex.Transducer1DLinear;
                    newTransducer.ElementGapOnPrimaryAxis = PATransducer.PrimaryAxis.ElementGap;
                    newTransducer.ElementLength = PATransducer.ElementLength;                    
                    newTransducer.ElementWidth = PATransducer.ElementWidth;

                    uint elementCountOnSecondaryAxis = 1;

                    // This is reached only for a Transducer1DLinear, so a matrix here is a
                    // Transducer2DMatrix handled as a linear array with a second axis.
                    if (transducer is CyroRex.Transducer2DMatrix)
                    {
                        var oldMatrixTransducer = transducer as CyroRex.Transducer2DMatrix;
                        newTransducer.ElementGapOnSecondaryAxis = oldMatrixTransducer.SecondaryAxis.ElementGap;
                        elementCountOnSecondaryAxis = oldMatrixTransducer.SecondaryAxis.ElementCount;
                    }
                    else // PA probe
                    {
                        // A single-row array keeps elementCountOnSecondaryAxis at 1 and marks the
                        // missing axis with an infinite gap.
                        newTransducer.ElementGapOnSecondaryAxis = double.PositiveInfinity;
                    }

                    // The grid is the primary count by the secondary count. For example, a
                    // 16-element linear array gives 16 by 1, and a 16 by 4 matrix gives 16 by 4.
                    newTransducer.BuildElements(PATransducer.PrimaryAxis.ElementCount, elementCountOnSecondaryAxis);

                    result.Add(newTransducer);
                }
            }

            return result;
        }

        private static List<CALVETOSetup_1_1.Probe> ConvertOldProbesToCurrentProbes(List<CyroRex.Probe> oldProbes, CALVETOSetup_1_1.Setup currentSetup)
        {
            var result = new List<CALVETOSetup_1_1.Probe>();

            foreach (var oldProbe in oldProbes)
            {
                var newProbe = new CALVETOSetup_1_1.Probe();
                // A dual probe replaces the plain Probe with a DualProbe whose receiving
                // transducer is its own Clone() of the probe's transducer. The cast throws
                // InvalidCastException if that transducer is not a TransducerPA.
                if (oldProbe is CyroRex.DualProbe)
                {
                    var newDualProbe = new CALVETOSetup_1_1.DualProbe();
                    newDualProbe.ReceivingTransducer = (CALVETOSetup_1_1.TransducerPA) currentSetup.FindTransducer(oldProbe.Transducer).Clone();
                    newProbe = newDualProbe;
                }
                newProbe.Name = oldProbe.Name;
                newProbe.Immerged = oldProbe.Immerged;
                newProbe.Orientation = oldProbe.Orientation;
                newProbe.Transformation = oldProbe.Transformation;
                // The old optional-field flag becomes a nullable: an unset flag gives null, and a
                // set flag gives the stored value.
                newProbe.Separation = oldProbe.SeparationSpecified ? (double?) oldProbe.Separation : null;
                newProbe.Pulser = oldProbe.Pulser;
                newProbe.Receiver = oldProbe.Receiver;
                newProbe.Wedge = oldProbe.Wedge;
                // The transducer is looked up by name a second time and cloned for the transmit
                // side, separately from ReceivingTransducer.
                newProbe.Transducer = currentSetup.FindTransducer(oldProbe.Transducer).Clone();

                SetTransducerElementsAvailability(oldProbe, newProbe);

                result.Add(newProbe);
            }

            return result;
        }

        /// <summary>
        /// Only PA transducers have elements to update. Element numbers start at 1, so element 3
        /// reads PulserElements[2]. An element number beyond the old list's count throws
        /// ArgumentOutOfRangeException. The receiver pass runs only when both the old and the new
        /// probe are dual.
        /// </summary>
        private static void SetTransducerElementsAvailability(CyroRex.Probe oldProbe, CALVETOSetup_1_1.Probe currentProbe)
        {
            if (currentProbe.Transducer is CALVETOSetup_1_1.TransducerPA)
            {
                CALVETOSetup_1_1.TransducerPA newTransducer = currentProbe.Transducer as CALVETOSetup_1_1.TransducerPA;
                foreach (CALVETOSetup_1_1.Element element in newTransducer.Elements)
                {
                    element.Enabled = oldProbe.PulserElements[(int)element.Number - 1].Enabled;
                }
                
                if ((currentProbe is CALVETOSetup_1_1.DualProbe) && (oldProbe is CyroRex.DualProbe))
                {
                    var newProbe = currentProbe as CALVETOSetup_1_1.DualProbe;
                    var oldDualProbe = oldProbe as CyroRex.DualProbe;
                    foreach (CALVETOSetup_1_1.Element element in newProbe.ReceivingTransducer.Elements)
                    {
                        element.Enabled = oldDualProbe.ReceiverElements[(int)element.Number - 1].Enabled;
                    }
                }
            }
        }
    }
}
