/*
 * Downgrades a 1.1 setup to the 1.0 model, the reverse of the 1.0-to-1.1 converter. Non-PA
 * transducers are passed through, each TransducerPA is split back into a Transducer1DLinear or a
 * Transducer2DMatrix, and each probe is rebuilt with its transducer referenced by name.
 * Per-element Enabled flags are then copied from the probe's transducer elements into fresh
 * PulserElements lists and, for dual probes, fresh ReceiverElements lists.
 */
using CyroRex;
using System;
using System.Collections.Generic;

namespace XMLConnectivity
{
    public static class CALVETOSetupConverter_1_1_To_1_0
    {
        public static CyroRex.Setup Convert(CALVETOSetup_1_1.Setup setup)
        {
            var result = new CyroRex.Setup();

            result.Specimen = setup.Specimen;
            result.Beams = setup.Beams;
            result.Wedges = setup.Wedges;
            result.Signature = setup.Signature;
            result.Transducers = ConvertCurrentTransducersToOldTransducers(setup.Transducers);
            result.Probes = ConvertCurrentProbesToOldProbes(setup.Probes);

            return result;
        }

        private static List<CyroRex.Transducer> ConvertCurrentTransducersToOldTransducers(List<CyroRex.Transducer> currentTransducers)
        {
            var result = new List<CyroRex.Transducer>();

            foreach(var transducer in currentTransducers)
            {
                // Anything other than a TransducerPA is added as the same object and skips the
                // rebuild below.
                if (!(transducer is CALVETOSetup_1_1.TransducerPA))
                {
                    result.Add(transducer);
                    continue;
                }

                var transducerPA = transducer as CALVETOSetup_1_1.TransducerPA;
                // This starts as a linear array. When IsTranducerDual() is true, it is swapped for
                // a Transducer2DMatrix holding the secondary-axis count and gap, and the shared
                // fields below then fill whichever object was chosen.
                var newTransducer = new CyroRex.Transducer1DLinear();
                
                if (transducerPA.IsTranducerDual())
                {
                    var newMatrixTransducer = new CyroRex.Transducer2DMatrix(); 
                    newMatrixTransducer.SecondaryAxis.ElementCount = transducerPA.GetElementQuantityOnSecondaryAxis();
                    newMatrixTransducer.SecondaryAxis.ElementGap = transducerPA.ElementGapOnSecondaryAxis;
                    newTransducer = newMatrixTransducer;
                }

                newTransducer.Name = transducerPA.Name;
                newTransducer.Serie = transducerPA.Serie;
                newTransducer.Frequency = transducerPA.Frequency;
                newTransducer.ElementLength = transducerPA.ElementLength;
                newTransducer.ElementWidth = transducerPA.ElementWidth;
                
                // Counts come from the element queries on the PA transducer rather than from a
                // stored count.
                newTransducer.PrimaryAxis.ElementCount = transducerPA.GetElementQuantityOnPrimaryAxis();
                newTransducer.PrimaryAxis.ElementGap = transducerPA.ElementGapOnPrimaryAxis;

                result.Add(newTransducer);
            }

            return result;
        }

        private static List<CyroRex.Probe> ConvertCurrentProbesToOldProbes(List<CALVETOSetup_1_1.Probe> currentProbes)
        {
            var result = new List<CyroRex.Probe>();

            foreach (var probe in currentProbes)
            {
                var oldProbe = new CyroRex.Probe();
                // A dual probe becomes a CyroRex.DualProbe with one placeholder receiver entry per
                // receiving element. SetTransducerElements rebuilds these later.
                if (probe is CALVETOSetup_1_1.DualProbe)
                {
                    var dualProbe = probe as CALVETOSetup_1_1.DualProbe;
                    
                    var newProbe = new CyroRex.DualProbe();
                    foreach( var inputElement in dualProbe.ReceivingTransducer.Elements)
                    {
                        newProbe.ReceiverElements.Add(new CyroRex.Element());
                    }
                    oldProbe = newProbe;
                }

                oldProbe.Name = probe.Name;
                oldProbe.Immerged = probe.Immerged;
                oldProbe.Orientation = probe.Orientation;
                oldProbe.Transformation = probe.Transformation;
                // The nullable separation maps back to a flag plus a value, with 0.0 stored when
                // none was set.
                oldProbe.SeparationSpecified = probe.Separation.HasValue;
                oldProbe.Separation = oldProbe.SeparationSpecified ? probe.Separation.Value : 0.0;
                oldProbe.Pulser = probe.Pulser;
                oldProbe.Receiver = probe.Receiver;
                oldProbe.Wedge = probe.Wedge;
                // Only the transducer name is kept, because the 1.0 probe holds its transducer as
                // a name.
                oldProbe.Transducer = probe.Transducer.Name;

                // Nested inside a Probe
                oldProbe.PulserElements = new List<Element>();

                // PulserElements must be set to a new empty list first, because this call only
                // appends.
                SetTransducerElements(probe, oldProbe);

                result.Add(oldProbe);
            }

            return result;
        }

        /// <summary>
        /// Probes without a TransducerPA keep an empty PulserElements list. Each element appends
        /// one slot and then writes it by Number - 1, which expects elements in order and numbered
        /// from 1. For example, the third element, number 3, writes index 2 of a three-entry list.
        /// A number that runs ahead of the count throws ArgumentOutOfRangeException.
        /// </summary>
        private static void SetTransducerElements(CALVETOSetup_1_1.Probe currentProbe, CyroRex.Probe oldProbe)
        {
            if (currentProbe.Transducer is CALVETOSetup_1_1.TransducerPA)
            {
                CALVETOSetup_1_1.TransducerPA newTransducer = currentProbe.Transducer as CALVETOSetup_1_1.TransducerPA;
                foreach (var element in newTransducer.Elements)
                {
                    oldProbe.PulserElements.Add(new CyroRex.Element());
                    oldProbe.PulserElements[(int)element.Number - 1].Enabled = element.Enabled;
                }

                if ((currentProbe is CALVETOSetup_1_1.DualProbe) && (oldProbe is CyroRex.DualProbe))
                {
                    var newProbe = currentProbe as CALVETOSetup_1_1.DualProbe;
                    var oldDualProbe = oldProbe as CyroRex.DualProbe;
                    // Emptied first: the dual probe was made with a blank slot per element, and
                    // each slot is added again below with its Enabled flag, so none is doubled.
                    oldDualProbe.ReceiverElements.Clear();
                    foreach (var element in newProbe.ReceivingTransducer.Elements)
                    {
                        oldDualProbe.ReceiverElements.Add(new CyroRex.Element());
                        oldDualProbe.ReceiverElements[(int)element.Number - 1].Enabled = element.Enabled;
                    }
                }
            }
        }
    }
}
