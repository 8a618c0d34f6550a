/*
 * Keeps an F input trailer's status byte in step with its data item. The constructor reads the
 * byte once, and a weakly held PropertyChanged handler then rereads it on each Value change until
 * RemoveHandlers detaches it. The byte read is the last one that GetBytes returns.
 */
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Utils;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FInputTrailer
    {
        public FInputTrailer(DataItem inputTrailer, List<DataItem> dataItems)
        {
            FStatusByte = new FStatusByte();
            DataItem = inputTrailer;
            InputDataItems = dataItems;
            UpdateStatusByte();
            // Removing first means this instance holds at most one subscription, and the weak
            // manager does not keep the trailer alive through the item.
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", InputTrailerPropertyChanged);
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(DataItem, "PropertyChanged", InputTrailerPropertyChanged);
        }

        public DataItem DataItem { get; private set; }

        public List<DataItem> InputDataItems { get; private set; }

        public void RemoveHandlers()
        {
            WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(DataItem, "PropertyChanged", InputTrailerPropertyChanged);
        }

        private void InputTrailerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                UpdateStatusByte();
            }
        }

        private void UpdateStatusByte()
        {
            // Example on little-endian: Unsigned32 0x30000000 gives 00 00 00 30, which reversed
            // starts with 30, so StatusByte becomes 0x30. A null DataItem throws here, which makes
            // the constructor fail.
            var dataItemBytes = DataItem.GetBytes().Reverse().ToArray();
            FStatusByte.StatusByte = dataItemBytes[0];
        }

        public FStatusByte FStatusByte
        {
            get;
            set;
        }
    }
}
