/*
 * Forces fixed values onto a fail-safe digital module's configuration: every parameter whose value
 * item target is the sensor evaluation target is set to "0", and the F-record's CRC seed parameter
 * is chosen from its CRC length parameter. The constructor applies both adjustments once.
 * AssignParameters applies them again and then calls the inherited SetParameters and
 * SetFParameters, so the fixed values are already in place when those run.
 */
using System.Linq;
using ModulesInterop.ModuleParameterAssignment.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;

namespace ET200ecoPNModules.ParameterAssignment
{
    /// <summary>
    /// FDigital parameter assigner
    /// </summary>
    public class FDigitalParameterAssigner : FParameterAssigner
    {
        /// <summary>
        /// Sensor evaluation parameters are matched by ValueItemTarget, while the CRC parameters
        /// below are matched by TextId in the F-record.
        /// </summary>
        private const string EvaluationValueItemTarget = "Failsafe_SensorEvaluation";

        private const string DiscrepancyValueItemTarget = "Failsafe_ReintegrationAfterDiscrepancyError";

        private const string CrcSeedTextId = "F_ParameterRecordDataTF_CRC_Seed";

        private const string CrcSeedLengthTextId = "F_ParameterRecordDataTF_CRC_Length";

        /// <summary>
        /// Initializes a new instance of the <see cref="FDigitalParameterAssigner"/> class.
        /// </summary>
        /// <param name="module">module</param>
        public FDigitalParameterAssigner(IParameterCommonData module) : base(module)
        {
            AssignModuleParameters();
            AssignModuleFParameters();
        }

        /// <summary>
        /// Parameter assignment
        /// </summary>
        public override void AssignParameters()
        {
            AssignModuleParameters();
            AssignModuleFParameters();
            SetParameters();
            SetFParameters();
        }

        private void AssignModuleParameters()
        {
            foreach (var record in Data.Module.ConfigurationRecords.Records)
            {
                foreach (var moduleParameter in record.Parameters)
                {
                    if (moduleParameter.ValueItemTarget == EvaluationValueItemTarget)
                    {
                        // The value is overwritten in every matching parameter of every record,
                        // whatever was configured before.
                        moduleParameter.Value = "0";
                    }
                }
            }
        }
        private void AssignModuleFParameters()
        {
            // A module without an F-record gets no CRC seed change, but the sensor evaluation step
            // above still applies.
            if (Data.Module.ConfigurationRecords.FRecord is null)
            {
                return;
            }

            // FirstOrDefault yields null when no parameter has this TextId, and parameters without
            // a TextId are skipped.
            var crcSeed = Data.Module.ConfigurationRecords.FRecord.Parameters.FirstOrDefault(p =>
                !string.IsNullOrEmpty(p.TextId) && p.TextId == CrcSeedTextId);

            var crcSeedLength = Data.Module.ConfigurationRecords.FRecord.Parameters.FirstOrDefault(p =>
                !string.IsNullOrEmpty(p.TextId) && p.TextId == CrcSeedLengthTextId);

            // Both parameters must exist; if either is missing, the seed keeps its current value.
            if (crcSeed != null && crcSeedLength != null)
            {
                // The comparison is ordinal: a length whose text is exactly "Item3ByteCRC" gives
                // "CRCSeed16", and any other text, even one differing only in case, gives
                // "CRCSeed2432".
                if (crcSeedLength.Value.ToString().Equals("Item3ByteCRC"))
                {
                    crcSeed.Value = "CRCSeed16";
                }
                else
                {
                    crcSeed.Value = "CRCSeed2432";
                }
            }
        }
    }
}
