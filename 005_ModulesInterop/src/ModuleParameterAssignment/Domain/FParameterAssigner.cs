/*
 * Keeps a fail-safe module's parameters and CRCs consistent. On construction, after the base class
 * stores Data, it subscribes weak change handlers to the regular and F-record parameters. It then
 * sets defaults for the F destination address, source address and watchdog time, and computes the
 * iPar CRC. Later, a change to a regular parameter recomputes the iPar CRC and copies
 * F_ID_DEST_ADD into the F-record. A change to an F-record parameter recomputes the F-parameter
 * CRC and copies the destination address back.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using Dorroro.Domain;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;

namespace ModulesInterop.ModuleParameterAssignment.Domain
{
    public abstract class FParameterAssigner : ParameterAssigner
    {
        private const string DestAddTextId = "F_ID_DEST_ADD";

        private const string DestAddressTextId = "F_ParameterRecordDataTF_Dest_Add";

        private const string SourceAddressTextId = "F_ParameterRecordDataTF_Source_Add";

        private const string WdTimeTextId = "F_ParameterRecordDataTF_WD_Time";

        private const string ParCrcTextId = "F_ParameterRecordDataTF_Par_CRC";

        private const string IParCrcTextId = "F_ID_IPAR_CRC";

        private const int DefaultFAddressValue = 1023;

        public abstract override void AssignParameters();

        /// <summary>
        /// Handlers on regular parameters are in place before SetFParameters writes F_ID_DEST_ADD,
        /// so that write reaches ParameterPropertyChanged if the parameter raises PropertyChanged.
        /// </summary>
        public FParameterAssigner(IParameterCommonData data) : base(data)
        {
            SetParameters();
            SetFParameters();
        }

        public void SetParameters()
        {
            foreach (ConfigurationRecord record in Data.Module.ConfigurationRecords.Records)
            {
                foreach (ModuleParameter parameter in record.Parameters)
                {
                    // F_ID_IPAR_CRC is not subscribed, so writing it in RecalculateIParCrc does
                    // not call back into this handler.
                    if (!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId != IParCrcTextId)
                    {
                        // Removing before adding keeps one subscription per parameter if this
                        // public method is called again. The weak event manager does not keep this
                        // assigner alive through the parameters.
                        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(parameter, "PropertyChanged", ParameterPropertyChanged);
                        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(parameter, "PropertyChanged", ParameterPropertyChanged);
                    }
                }
            }
        }

        public void SetFParameters()
        {
            // Without an F-record there is nothing to subscribe or default, and no iPar CRC is
            // computed here.
            if (Data.Module.ConfigurationRecords.FRecord == null)
                return;
            List<ModuleParameter> fParameters = Data.Module.ConfigurationRecords.FRecord.Parameters;
            foreach (ModuleParameter parameter in fParameters)
            {
                // Par_CRC is not subscribed, so writes to it never reach FRecordPropertyChanged.
                if (!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId != ParCrcTextId)
                {
                    WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(parameter, "PropertyChanged", FRecordPropertyChanged);
                    WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(parameter, "PropertyChanged", FRecordPropertyChanged);
                }

                if(!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId == DestAddressTextId)
                {
                    // Position among the device's fail-safe modules, in module order; a module not
                    // in that list gets -1.
                    int indexOfCurrentModule = Data.Device.Modules.Where(p => p.IsFailSafe).ToList().IndexOf(this.Data.Module);

                    // Example: the third fail-safe module has index 2 and gets 1023 + 2 = 1025,
                    // while index -1 gives 1022.
                    parameter.Value = DefaultFAddressValue + indexOfCurrentModule;
                    // The first F_ID_DEST_ADD parameter in any regular record receives the same
                    // value and is hidden.
                    ModuleParameter destAdd = Data.Module.ConfigurationRecords.Records.SelectMany(p => p.Parameters).FirstOrDefault(p => p.TextId == DestAddTextId);
                    if (destAdd != null)
                    {
                        destAdd.Visible = false;
                        destAdd.Value = parameter.Value;
                    }
                }

                if (!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId == SourceAddressTextId)
                {
                    parameter.Value = 1;
                }

                if (!string.IsNullOrEmpty(parameter.TextId) && parameter.TextId == WdTimeTextId)
                {
                    parameter.Value = 2500;
                }
            }
            // Runs once after all defaults, so the iPar CRC reflects the final values.
            RecalculateIParCrc();
        }

        private void FRecordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The F-parameter CRC is a CRC16 over the iPar CRC bytes followed by the F-record data
            // without its CRC. The first two result bytes are read as a UInt16 in machine byte
            // order.
            FConfigurationRecord fRecord = Data.Module.ConfigurationRecords.FRecord;
            byte[] data = PrepareDataForCrc(fRecord);
            fRecord.FParCrc.Value = BitConverter.ToUInt16(CrcCalculator.GetCrc16(data, 0), 0);

            ModuleParameter param = sender as ModuleParameter;
            if(param != null && !string.IsNullOrEmpty(param.TextId) && param.TextId == DestAddressTextId)
            {
                ModuleParameter destAdd = Data.Module.ConfigurationRecords.Records.SelectMany(p => p.Parameters).FirstOrDefault(p => p.TextId == DestAddTextId);
                // The address is written only when it differs, so an unchanged address causes no
                // extra write.
                if(destAdd != null && destAdd.Value != param.Value)
                {
                    destAdd.Value = param.Value;
                }
            }
        }

        private byte[] PrepareDataForCrc(FConfigurationRecord fRecord)
        {
            byte[] data = fRecord.DataWithoutCrc;
            byte[] iParCrcData = fRecord.IParCrcData;

            List<byte> dataForCrcCalculation = new List<byte>();

            // The iPar CRC bytes come first; reversing the order would change the CRC.
            dataForCrcCalculation.AddRange(iParCrcData);
            dataForCrcCalculation.AddRange(data);
            return dataForCrcCalculation.ToArray();
        }

        private void ParameterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ModuleParameter moduleParameter = sender as ModuleParameter;
            // Only F_ID_DEST_ADD is copied into the F-record's destination address, but every
            // change still triggers the iPar recomputation below.
            if (moduleParameter != null && moduleParameter.TextId == DestAddTextId && Data.Module.ConfigurationRecords.FRecord != null)
            {
                Data.Module.ConfigurationRecords.FRecord.FDestAdd.Value = moduleParameter.Value;
            }
            RecalculateIParCrc();
        }

        private void RecalculateIParCrc()
        {
            // The parameter record is the first record whose Index is not 243; if there is none,
            // no CRC is updated.
            ConfigurationRecord paramRecord = Data.Module.ConfigurationRecords.Records.FirstOrDefault(p => p.Index != 243);
            if(paramRecord != null)
            {
                byte[] data = paramRecord.Data;
                byte[] dataForCrcCalculation = paramRecord.Data;
                ModuleParameter hartActive = paramRecord.Parameters.FirstOrDefault(p => !string.IsNullOrEmpty(p.TextId) && p.TextId.Contains("F_ID_HART_ACTIVE"));
                // Bytes from the HART flag's offset onward are left out of the CRC.
                if(hartActive != null)
                    dataForCrcCalculation = data.Take(hartActive.ByteOffset).ToArray();
                ModuleParameter iparCrc = paramRecord.Parameters.FirstOrDefault(p => !string.IsNullOrEmpty(p.TextId) && p.TextId == IParCrcTextId);
                if(iparCrc != null)
                {
                    // An F_ID_IPAR_CRC parameter overrides the HART cut, and the CRC then covers
                    // all but the last four bytes. Example: 20 bytes with HART at offset 12 give
                    // 12 bytes without that parameter and 16 bytes with it.
                    dataForCrcCalculation = data.Take(data.Length - 4).ToArray();
                    iparCrc.Value = BitConverter.ToUInt32(CrcCalculator.GetCrc32ByteReversed(dataForCrcCalculation, 1), 0);
                }
                // FiParCrc uses whichever range was chosen above, so with neither a HART flag nor
                // a CRC parameter it covers the whole record.
                if (Data.Module.ConfigurationRecords.FRecord != null)
                    Data.Module.ConfigurationRecords.FRecord.FiParCrc.Value = BitConverter.ToUInt32(CrcCalculator.GetCrc32ByteReversed(dataForCrcCalculation, 1), 0);
            }
        }
    }
}
