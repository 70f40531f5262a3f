/*
 * Turns a 1.1 setup into a 2.0 scan plan. The specimen geometry, probes and beams are each rebuilt
 * in the 2.0 types, references are resolved, and then a single default patch is sized from the
 * converted geometry. Every configuration points at that patch by name through DefaultPatchName,
 * so the patch name and the configuration references must stay in step. Plate, pipe and bar are
 * the only geometries accepted; any other makes ConvertSpecimen throw before anything else is
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CyroRex;
using CALVETOSetup_1_1;
using LorriTec;
using Probe = LorriTec.Probe;

namespace XMLConnectivity
{
    public static class CALVETOSetupConverter_1_1_To_2_0
    {
        /// <summary>
        /// Shared by the patch created in Convert and by the Patch field of every configuration.
        /// </summary>
        private const string DefaultPatchName = "Default";
        public static LorriTec.ScanPlan Convert(CALVETOSetup_1_1.Setup oldSetup)
        {
            var result = new LorriTec.ScanPlan();
            result.Specimen = ConvertSpecimen(oldSetup.Specimen);
            result.Probes = ConvertProbes(oldSetup);
            result.Signature = oldSetup.Signature;
            result.Configurations = ConvertBeamToConfiguration(oldSetup.Beams);
            // Called once the specimen, probes and configurations are assigned, and before the
            // patch is added.
            result.ResolveReferences();

            // Both axes start at origin 0.0 with a resolution of 1.0e-3. Only the lengths and the
            // surface depend on the geometry.
            var patch = new LorriTec.Patch();
            patch.Orientation = 0.0;
            patch.Name = DefaultPatchName;
            patch.X = new LorriTec.Axis() { Origin = 0.0, Resolution = 1.0e-3 };
            patch.Y = new LorriTec.Axis() { Origin = 0.0, Resolution = 1.0e-3 };
            // The geometry is always one of the three types here, because ConvertSpecimen throws
            // on any other. A plate spans length by width on the Top surface. A pipe spans its
            // sweep angle by its length on the Outside surface.
            if (result.Specimen.Geometry is LorriTec.PlateGeometry)
            {
                var geometry = (LorriTec.PlateGeometry)result.Specimen.Geometry;
                patch.X.Length = geometry.Length;
                patch.Y.Length = geometry.Width;
                patch.SurfaceName = "Top";
            }
            else if (result.Specimen.Geometry is LorriTec.PipeGeometry)
            {
                var geometry = (LorriTec.PipeGeometry)result.Specimen.Geometry;
                patch.X.Length = geometry.SweepAngle;
                patch.Y.Length = geometry.Length;
                patch.SurfaceName = "Outside";
            }
            else if (result.Specimen.Geometry is LorriTec.BarGeometry)
            {
                var geometry = (LorriTec.BarGeometry)result.Specimen.Geometry;
                // A bar has no sweep angle, so X covers a full 360 around the outside.
                patch.X.Length = 360.0;
                patch.Y.Length = geometry.Length;
                patch.SurfaceName = "Outside";
            }
            result.Patches.Add(patch);

            return result;
        }

        /// <summary>
        /// Material and weld carry over. Geometry is rebuilt per type, with a pipe's
        /// ExternalDiameter becoming Diameter.
        /// </summary>
        private static LorriTec.Specimen ConvertSpecimen(CyroRex.Specimen specimen)
        {
            var result = new LorriTec.Specimen();

            result.Material = specimen.Material;
            result.Weld = specimen.Weld;
            
            if (specimen.Geometry is CyroRex.PlateGeometry)
            {
                var plateGeometry = specimen.Geometry as CyroRex.PlateGeometry;
                var geometry = new LorriTec.PlateGeometry();
                geometry.Length = plateGeometry.Length;
                geometry.Width = plateGeometry.Width;
                geometry.Thickness = plateGeometry.Thickness;
                result.Geometry = geometry;
            }
            else if (specimen.Geometry is CyroRex.PipeGeometry)
            {
                var pipeGeometry = specimen.Geometry as CyroRex.PipeGeometry;
                var geometry = new LorriTec.PipeGeometry();
                geometry.Length = pipeGeometry.Length;
                geometry.Diameter = pipeGeometry.ExternalDiameter;
                geometry.Thickness = pipeGeometry.Thickness;
                geometry.SweepAngle = pipeGeometry.SweepAngle;

                // This is an exact comparison: only a transformation angle of exactly 90.0 names
                // the axes Index and Scan, and any other angle leaves the default axis names. The
                // 2.0-to-1.1 converter reads YAxisName == "Scan" to restore the 90.
                if (specimen.Transformation.Angle == 90.0)
                {
                    geometry.XAxisName = "Index";
                    geometry.YAxisName = "Scan";
                }
                result.Geometry = geometry;
            }
            else if (specimen.Geometry is CyroRex.BarGeometry)
            {
                var barGeometry = specimen.Geometry as CyroRex.BarGeometry;
                var geometry = new LorriTec.BarGeometry();
                geometry.Length = barGeometry.Length;
                geometry.Diameter = barGeometry.Diameter;
                result.Geometry = geometry;
            }
            else
            {
                // An unknown geometry stops the whole conversion, because Convert calls this
                // first.
                throw new Exception("Unknown geometry.");
            }

            return result;
        }

        /// <summary>
        /// The transducer is copied as the same object, and the wedge is resolved from its name
        /// against the old setup's wedge list. Separation and a dual probe's receiving transducer
        /// are not carried into the 2.0 probe; TOFD separation is taken from the beams instead.
        /// </summary>
        private static List<LorriTec.Probe> ConvertProbes(CALVETOSetup_1_1.Setup setup)
        {
            var result = new List<LorriTec.Probe>();

            foreach (var pr in setup.Probes)
            {
                var probe = new Probe();
                probe.Name = pr.Name;
                probe.Transducer = pr.Transducer;
                
                // Find the wedge from Wedge Name
                CyroRex.Wedge wedge = setup.FindWedge(pr.Wedge);
                // A wedge whose Serie equals ProbeSeries.CONTACT_SERIE_NAME is replaced by a new
                // ContactWedge rather than copied. If FindWedge finds no wedge, reading Serie
                // throws NullReferenceException.
                if (wedge.Serie == ProbeSeries.CONTACT_SERIE_NAME)
                {
                    wedge = new LorriTec.ContactWedge();
                }
                probe.Wedge = wedge;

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
        /// UT beams become TOFD or pulse-echo configurations depending on their formation, and PA
        /// beams become a ConfigurationPA with a BeamSetPA. Any other beam leaves configuration
        /// null, so setting its Name throws NullReferenceException.
        /// </summary>
        private static List<LorriTec.Configuration> ConvertBeamToConfiguration(List<CyroRex.Beam> beams)
        {
            var result = new List<LorriTec.Configuration>();
            
            foreach (var b in beams)
            {
                LorriTec.Configuration configuration = null;

                if (b is CyroRex.UTBeam)
                {
                    var utBeam = b as CyroRex.UTBeam;
                    // The UT beam keeps only its wave; the configuration type carries the rest.
                    var beamUt = new LorriTec.BeamUT();
                    beamUt.Wave = utBeam.Wave;

                    // TOFD
                    if (utBeam.Formation is CyroRex.TOFDFormation)
                    {
                        var configurationTOFD = new LorriTec.ConfigurationTOFD();
                        var tofdFormation = utBeam.Formation as CyroRex.TOFDFormation;
                        configurationTOFD.Beam = beamUt;
                        configurationTOFD.Probe = utBeam.Probe;
                        // Separation comes from the beam's ProbeReference and falls back to 0.0
                        // when it is unset.
                        configurationTOFD.Separation = utBeam.ProbeReference.Separation.HasValue ? utBeam.ProbeReference.Separation.Value : 0.0;
                        configuration = configurationTOFD;
                    }
                    else // Pulse echo
                    {
                        var configurationUTPE = new LorriTec.ConfigurationUTPE();
                        configurationUTPE.Beam = beamUt;
                        configurationUTPE.Probe = utBeam.Probe;
                        configuration = configurationUTPE;
                    }

                    configuration.Name = utBeam.Name;
                }
                else if (b is CyroRex.PABeam)
                {
                    var configPA = new LorriTec.ConfigurationPA();
                    var paBeam = b as CyroRex.PABeam;

                    var paBeamSet = new LorriTec.BeamSetPA();
                    paBeamSet.Focusing = paBeam.Focusing;
                    paBeamSet.Wave = paBeam.Wave;
                    
                    // A formation type that matches none of the branches below leaves the beam
                    // set's Formation unset.
                    if (paBeam.Formation is CyroRex.LinearFormation)
                    {
                        var linearFormationOld = paBeam.Formation as CyroRex.LinearFormation;
                        var formationLinear = new LorriTec.FormationLinear();

                        formationLinear.Angle = linearFormationOld.Angle;
                        formationLinear.NumberOfElementPrimaryAxis = linearFormationOld.NumberOfElementPrimaryAxis;
                        formationLinear.ElementStep = linearFormationOld.StepElement;
                        formationLinear.FirstElementOfFirstLaw = linearFormationOld.FirstElementOfFirstLaw;
                        formationLinear.LastElementOfLastLaw = linearFormationOld.LastElementOfLastLaw;

                        paBeamSet.Formation = formationLinear;
                    }
                    else if (paBeam.Formation is CyroRex.SingleFormation)
                    {
                        // A single law is expressed as a linear formation of one element with step
                        // 1 that starts and ends on the same element. For example,
                        // FirstElementOfFirstLaw 5 gives first 5 and last 5.
                        var singleFormationOld = paBeam.Formation as CyroRex.SingleFormation;
                        var formationLinear = new LorriTec.FormationLinear();

                        formationLinear.Angle = singleFormationOld.Angle;

                        formationLinear.NumberOfElementPrimaryAxis = 1;
                        formationLinear.ElementStep = 1;
                        formationLinear.FirstElementOfFirstLaw = singleFormationOld.FirstElementOfFirstLaw;
                        formationLinear.LastElementOfLastLaw = singleFormationOld.FirstElementOfFirstLaw;

                        paBeamSet.Formation = formationLinear;
                    }
                    else if (paBeam.Formation is CyroRex.SectorialFormation)
                    {
                        // The sectorial angle and skew map to the primary and secondary refracted
                        // angles.
                        var sectorialFormationOld = paBeam.Formation as CyroRex.SectorialFormation;
                        var formationSectorial = new LorriTec.FormationSectorial();

                        formationSectorial.AngleRefractedPrimary = sectorialFormationOld.Angle;
                        formationSectorial.AngleRefractedSecondary = sectorialFormationOld.Skew;
                        formationSectorial.NumberOfElementPrimaryAxis = sectorialFormationOld.NumberOfElementPrimaryAxis;
                        formationSectorial.NumberOfElementSecondaryAxis = sectorialFormationOld.NumberOfElementSecondaryAxis;
                        formationSectorial.FirstElement = sectorialFormationOld.FirstElementOfFirstLaw;
                        paBeamSet.Formation = formationSectorial;
                    }
                    else if (paBeam.Formation is CALVETOSetup_1_1.CompoundFormation)
                    {
                        // The compound formation keeps its step and its first and last law
                        // elements, with angle and skew mapped as in the sectorial case.
                        var compoundFormationOld = paBeam.Formation as CALVETOSetup_1_1.CompoundFormation;
                        var formationCompound = new LorriTec.FormationCompound();

                        formationCompound.AngleRefractedPrimary = compoundFormationOld.Angle;
                        formationCompound.AngleRefractedSecondary = compoundFormationOld.Skew;
                        formationCompound.StepElement = compoundFormationOld.StepElement;
                        formationCompound.FirstElementOfFirstLaw = compoundFormationOld.FirstElementOfFirstLaw;
                        formationCompound.LastElementOfLastLaw = compoundFormationOld.LastElementOfLastLaw;

                        paBeamSet.Formation = formationCompound;
                    }

                    configPA.BeamSet = paBeamSet;
                    configPA.Probe = paBeam.Probe;
                    configuration = configPA;
                }

                // This overwrites the name set in the UT branch with the same value, and it
                // attaches every configuration to the default patch.
                configuration.Name = b.Name;
                configuration.Patch = DefaultPatchName;
                result.Add(configuration);
            }

            return result;
        }
    }
}
