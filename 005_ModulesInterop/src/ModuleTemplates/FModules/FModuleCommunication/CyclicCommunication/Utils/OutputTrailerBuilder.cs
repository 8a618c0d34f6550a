/*
 * Assembles an F output trailer from a module, one data item and the list of all data items. Build
 * checks its inputs in a fixed order and fails on the first one missing. It then lets factories
 * pick a monitoring number generator and a CRC generator by the data item's type. The generator
 * and the control byte go to both the CRC generator and the trailer as the same instances, so the
 * CRC sees the trailer's current control byte and number.
 */
using System.Collections.Generic;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Factories;
using Sisl.Common.Base;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils
{
    public class OutputTrailerBuilder
    {
        public IoCheckerModule Module { get; set; }
        public DataItem DataItem { get; set; }
        public List<DataItem> AllDataItems { get; set; }

        public Result<FOutputTrailer> Build()
        {
            // Failures come back as Result values, not exceptions, each message naming the first
            // missing input.
            if (this.Module == null)
            {
                return Result.Fail<FOutputTrailer>("Module is missing.");
            }

            if (this.DataItem == null)
            {
                return Result.Fail<FOutputTrailer>("DataItem is missing.");
            }

            if (this.AllDataItems == null)
            {
                return Result.Fail<FOutputTrailer>("AllDataItems is missing.");
            }

            if (this.Module.Module.ConfigurationRecords.FRecord == null)
            {
                return Result.Fail<FOutputTrailer>("FRecord is missing.");
            }

            ModuleParameterDataType dataType = this.DataItem.DataType;
            // The F record is known to be non-null here, so generators that read address or CRC
            // data from it can rely on it.
            IMonitoringNumberGenerator sendNumberGenerator = new SendNumberGeneratorFactory().Create(dataType, this.Module.Module.ConfigurationRecords.FRecord);
            FControlByte controlByte = new FControlByte();
            ModuleParameter fParCrc = this.Module.Module.ConfigurationRecords.FRecord.FParCrc;
            // The same list instance is passed on, so later changes to the items show up in future
            // CRC calculations.
            ICrcGenerator crcGenerator = new CrcGeneratorFactory().Create(dataType, controlByte, this.AllDataItems, fParCrc, sendNumberGenerator);

            return Result.Ok(new FOutputTrailer(this.DataItem, this.AllDataItems, controlByte, sendNumberGenerator, crcGenerator));
        }
    }
}
