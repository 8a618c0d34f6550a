using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace ModulesInterop.ModuleTemplates.CombinedModule.ViewModels
{
    /// <summary>
    /// Shows one module through several view models at once, each built from the same module: the
    /// head part and the analog, digital and IO-Link parts. A part may be null.
    /// </summary>
    public class CombinedModuleViewModel : ModuleViewModelBase, IDisposable
    {
        public CombinedModuleViewModel()
        {
        }

        public CombinedModuleViewModel(
            IoCheckerModule module,
            IoCheckerModuleCategory category,
            IModuleViewModel headViewModel,
            IModuleViewModel analogViewModel,
            IModuleViewModel digitalViewModel,
            IModuleViewModel ioLinkMasterViewModel)
            : base(module, category)
        {
            this.HeadViewModel = headViewModel;
            this.AnalogViewModel = analogViewModel;
            this.DigitalViewModel = digitalViewModel;
            this.IoLinkMasterViewModel = ioLinkMasterViewModel;
            this.CreateDataRepresentation();
        }

        public IModuleViewModel HeadViewModel { get; private set; }

        public IModuleViewModel AnalogViewModel { get; private set; }

        public IModuleViewModel DigitalViewModel { get; private set; }

        public IModuleViewModel IoLinkMasterViewModel { get; private set; }

        private IEnumerable<IModuleViewModel> Parts
        {
            get
            {
                return new[] { this.HeadViewModel, this.AnalogViewModel, this.DigitalViewModel, this.IoLinkMasterViewModel }
                    .Where(p => p != null);
            }
        }

        /// <summary>
        /// The parts have built their data already. The combination is expandable when a part is,
        /// and its direction is InOut when the parts that carry data differ.
        /// </summary>
        public override void CreateDataRepresentation()
        {
            this.IsExpandable = this.Parts.Any(p => p.IsExpandable);
            var directions = this.Parts.Select(p => p.ModuleInOut).Where(p => p != IoTestModuleInOut.None).Distinct().ToList();
            this.ModuleInOut = directions.Count == 1 ? directions[0] : directions.Any() ? IoTestModuleInOut.InOut : IoTestModuleInOut.None;
        }

        /// <summary>
        /// The channels of all parts, in the order head, analog, digital, IO-Link.
        /// </summary>
        public override ObservableCollection<IChannelViewModel> GetChannelData()
        {
            this.ChannelData.Clear();
            foreach (var channel in this.Parts.SelectMany(p => p.GetChannelData()).ToList())
            {
                this.ChannelData.Add(channel);
            }

            return this.ChannelData;
        }

        public override IChannelViewModel GetChannelDataRepresentation(int index)
        {
            return this.Parts.Select(p => p.GetChannelDataRepresentation(index)).FirstOrDefault(p => p != null);
        }

        public override List<IModuleRecord> GetRecords()
        {
            return this.Parts.SelectMany(p => p.GetRecords()).ToList();
        }

        public override void ProcessRecord(int recordIndex, byte[] recordData)
        {
            foreach (var part in this.Parts)
            {
                part.ProcessRecord(recordIndex, recordData);
            }
        }

        /// <summary>
        /// The parts listen to the module; the module drops all those handlers.
        /// </summary>
        public void Dispose()
        {
            this.Module.RemoveAllHandlers();
        }
    }
}
