/*
 * View model for one module in the IO check. It holds the module with its category and data
 * direction and builds channel view models through CreateDataRepresentation. It also lists records
 * to read, takes in IO data and record data, and offers stop data and a zoom window.
 */
using Dorroro.Domain;
using Sisl.UI.Common.Commands;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ModulesInterop
{
    public interface IModuleViewModel
    {
        IoCheckerModule Module { get; set; }
        IoCheckerModuleCategory ModuleCategory { get; set; }
        IoTestModuleInOut ModuleInOut { get; set; }
        bool IsSelected { get; set; }
        bool IsExpanded { get; set; }
        bool IsExpandable { get; set; }
        RelayCommand ShowZoomCommand { get; set; }

        void CreateDataRepresentation();

        IChannelViewModel GetChannelDataRepresentation(int index);

        ObservableCollection<IChannelViewModel> GetChannelData();

        void ShowZoomWindow();

        List<IModuleRecord> GetRecords();

        void ProcessIoData(byte[] ioData);

        void ProcessRecord(int recordIndex, byte[] recordData);

        void SendStopData();
    }
}
