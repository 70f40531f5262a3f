/*
 * Turns a 2.0 scan plan back into a 1.1 setup. Wedges and transducers are taken over as they
 * stand, the specimen is rebuilt with a fresh 2D Cartesian frame, probes are reduced to name
 * references, and configurations become beams. Probe conversion runs after the wedge list is
 * assigned, because it appends any probe wedge missing from that list. Patches are not read.
 */
using System;
using System.Collections.Generic;
using CyroRex;
using CALVETOSetup_1_1;
using LorriTec;
using Probe = CALVETOSetup_1_1.Probe;

namespace XMLConnectivity
{
    public static class CALVETOSetupConverter_2_0_To_1_1
    {
        public static CALVETOSetup_1_1.Setup Convert(LorriTec.ScanPlan setup)
        {
            var result = new CALVETOSetup_1_1.Setup();
            result.Specimen = ConvertSpecimen(setup.Specimen);
            // Must be set before ConvertProbes, which looks up and appends wedges on result.
            result.Wedges = setup.Wedges;
            result.Transducers = setup.Transducers;
            result.Probes = ConvertProbes(result, setup);
            result.Signature = setup.Signature;
            result.Beams = ConvertConfigurationToBeam(setup.Configurations);
            
            return result;
        }

        /// <summary>
        /// Every specimen gets a new CoordinatesSystem2DCartesian and Transformation2DCartesian,
        /// whatever its geometry. A pipe may then change the transformation angle to 90.
        /// </summary>
        private static CyroRex.Specimen ConvertSpecimen(LorriTec.Specimen specimen)
        {
            var result = new CyroRex.Specimen();

            result.Material = specimen.Material;
            result.Weld = specimen.Weld;
            result.CoordinatesSystem = new CyroRex.CoordinatesSystem2DCartesian();
            result.Transformation = new CyroRex.Transformation2DCartesian();
            
            if (specimen.Geometry is LorriTec.PlateGeometry)
            {
                var geometryNew = specimen.Geometry as LorriTec.PlateGeometry;
                var geometry = new CyroRex.PlateGeometry();
                geometry.Length = geometryNew.Length;
                geometry.Width = geometryNew.Width;
                geometry.Thickness = geometryNew.Thickness;
                result.Geometry = geometry;
            }
            else if (specimen.Geometry is LorriTec.PipeGeometry)
            {
                var pipeGeometryNew = specimen.Geometry as LorriTec.PipeGeometry;
                var geometry = new CyroRex.PipeGeometry();
                geometry.Length = pipeGeometryNew.Length;
                geometry.ExternalDiameter = pipeGeometryNew.Diameter;
                geometry.Thickness = pipeGeometryNew.Thickness;
                geometry.SweepAngle = pipeGeometryNew.SweepAngle;

                // Reverses the 1.1-to-2.0 rule: a Y axis named Scan maps back to a transformation
                // angle of 90.0, and any other name keeps the default angle.
                if (pipeGeometryNew.YAxisName == "Scan")
                {
                    result.Transformation.Angle = 90.0;
                }
                result.Geometry = geometry;
            }
            else if (specimen.Geometry is LorriTec.BarGeometry)
            {
                var barGeometryNew = specimen.Geometry as LorriTec.BarGeometry;
                var geometry = new CyroRex.BarGeometry();
                geometry.Length = barGeometryNew.Length;
                geometry.Diameter = barGeometryNew.Diameter;
                result.Geometry = geometry;
            }
            else
            {
                // Plate, pipe and bar are the only geometries handled; anything else aborts the
                // conversion.
                throw new Exception("Unknown geometry.");
            }

            return result;
        }

        /// <summary>
        /// Each 2.0 probe becomes a plain 1.1 Probe holding its transducer object and only the name
        /// of its wedge, so dual probes and separation are not rebuilt. The wedge object is added
        /// to the setup's list only when FindWedge finds no wedge of that name. For example, two
        /// probes sharing wedge name W add it once, and a name already present keeps the existing
        /// entry even if the objects differ.
        /// </summary>
        private static List<Probe> ConvertProbes(CALVETOSetup_1_1.Setup oldSetup, LorriTec.ScanPlan setup)
        {
            var result = new List<Probe>();

            foreach (var pr in setup.Probes)
            {
                var probe = new Probe();
                probe.Name = pr.Name;
                probe.Transducer = pr.Transducer;
                probe.Wedge = pr.Wedge.Name;
                if (oldSetup.FindWedge(probe.Wedge) == null)
                {
                    oldSetup.Wedges.Add(pr.Wedge);
                }
                probe.Immerged = pr.Immerged;
                probe.Orientation = pr.Orientation;
                probe.Pulser = pr.Pulser;
                probe.Receiver = pr.Receiver;
                probe.Transformation = pr.Transformation;

                result.Add(probe);
            }

            return result;
        }

        /// <summary>
        /// Each configuration becomes one beam, in the same order. A configuration of none of the
        /// three handled types adds null to the list.
        /// </summary>
        private static List<CyroRex.Beam> ConvertConfigurationToBeam(List<LorriTec.Configuration> configurations)
        {
            var result = new List<CyroRex.Beam>();
            foreach (var c in configurations)
            {
                CyroRex.Beam beam = null;

                if (c is LorriTec.ConfigurationPA)
                {
                    var configurationPa = c as LorriTec.ConfigurationPA;
                    var beamPa = new CyroRex.PABeam();
                    beamPa.Name = c.Name;
                    beamPa.Probe = configurationPa.Probe;
                    beamPa.Wave = configurationPa.BeamSet.Wave;
                    beamPa.Focusing = configurationPa.BeamSet.Focusing;
                    
                    // Stays null, and so does the beam's Formation, when the beam set's formation
                    // matches none of the three checks.
                    CyroRex.MultipleBeamFormation multipleBeamFormation = null;
                    // The primary and secondary refracted angles return to angle and skew.
                    if (configurationPa.BeamSet.Formation is LorriTec.FormationSectorial)
                    {
                        var sectorialFormationNew = configurationPa.BeamSet.Formation as LorriTec.FormationSectorial;
                        var sectorialFormationOld = new CyroRex.SectorialFormation();
                        sectorialFormationOld.Angle = sectorialFormationNew.AngleRefractedPrimary;
                        sectorialFormationOld.Skew = sectorialFormationNew.AngleRefractedSecondary;
                        sectorialFormationOld.FirstElementOfFirstLaw = sectorialFormationNew.FirstElement;
                        sectorialFormationOld.NumberOfElementPrimaryAxis = sectorialFormationNew.NumberOfElementPrimaryAxis;
                        sectorialFormationOld.NumberOfElementSecondaryAxis = sectorialFormationNew.NumberOfElementSecondaryAxis;
                        multipleBeamFormation = sectorialFormationOld;
                    }
                    else if (configurationPa.BeamSet.Formation is LorriTec.FormationCompound)
                    {
                        // The compound formation keeps its first and last law elements and its
                        // step, and its secondary angle becomes skew.
                        var compoundFormationNew = configurationPa.BeamSet.Formation as LorriTec.FormationCompound;
                        var compoundFormationOld = new CALVETOSetup_1_1.CompoundFormation();
                        compoundFormationOld.Angle = compoundFormationNew.AngleRefractedPrimary;
                        compoundFormationOld.FirstElementOfFirstLaw = compoundFormationNew.FirstElementOfFirstLaw;
                        compoundFormationOld.LastElementOfLastLaw = compoundFormationNew.LastElementOfLastLaw;
                        compoundFormationOld.StepElement = compoundFormationNew.StepElement;
                        compoundFormationOld.Skew = compoundFormationNew.AngleRefractedSecondary;
                        multipleBeamFormation = compoundFormationOld;
                    }
                    else if (configurationPa.BeamSet.Formation is LorriTec.FormationLinear)
                    {
                        // A one-element single formation from the 1.1-to-2.0 converter comes back
                        // here as a LinearFormation with NumberOfElementPrimaryAxis 1 and
                        // StepElement 1, not as a SingleFormation.
                        var linearFormationNew = configurationPa.BeamSet.Formation as LorriTec.FormationLinear;
                        var linearFormationOld = new CyroRex.LinearFormation();
                        linearFormationOld.Angle = linearFormationNew.Angle;
                        linearFormationOld.FirstElementOfFirstLaw = linearFormationNew.FirstElementOfFirstLaw;
                        linearFormationOld.LastElementOfLastLaw = linearFormationNew.LastElementOfLastLaw;
                        linearFormationOld.NumberOfElementPrimaryAxis = linearFormationNew.NumberOfElementPrimaryAxis;
                        linearFormationOld.StepElement = linearFormationNew.ElementStep;
                        multipleBeamFormation = linearFormationOld;
                    }

                    beamPa.Formation = multipleBeamFormation;
                    beam = beamPa;
                }
                else if (c is LorriTec.ConfigurationUTPE)
                {
                    // Pulse echo is rebuilt as a UT beam with a new UTFormation, and only name,
                    // probe and wave carry over.
                    var configurationPe = c as LorriTec.ConfigurationUTPE;
                    var beamUt = new CyroRex.UTBeam();
                    beamUt.Name = c.Name;
                    beamUt.Probe = configurationPe.Probe;
                    beamUt.Wave = configurationPe.Beam.Wave;
                    beamUt.Formation = new CyroRex.UTFormation();
                    beam = beamUt;
                }
                else if (c is LorriTec.ConfigurationTOFD)
                {
                    // TOFD gets a new TOFDFormation, and the configuration's Separation is not
                    // written back anywhere.
                    var configurationTOFD = c as LorriTec.ConfigurationTOFD;
                    var beamUt = new CyroRex.UTBeam();
                    beamUt.Name = c.Name;
                    beamUt.Probe = configurationTOFD.Probe;
                    beamUt.Wave = configurationTOFD.Beam.Wave;
                    beamUt.Formation = new CyroRex.TOFDFormation();
                    beam = beamUt;
                }

                result.Add(beam);
            }

            return result;
        }
    }
}
