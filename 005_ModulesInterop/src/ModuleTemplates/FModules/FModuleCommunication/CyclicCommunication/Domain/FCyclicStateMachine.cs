/*
 * Drives the cyclic state of one channel. It starts in the default state and weakly subscribes to
 * PropertyChanged on the input trailer's data item and on each output data item. Any such change
 * moves to the next state. It then asks that state for trailer bytes and writes them, read as a
 * big-endian integer, into the output trailer's DataItem. The module's "RemoveHandlers" event
 * drops all these subscriptions. SetStartState and SetDefaultState let callers reset the current
 * state directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorroro.Gsdml;
using ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.States;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public class FCyclicStateMachine : IFCyclicStateMachine
    {
        public FCyclicStateMachine(FChannel channel)
        {
            CurrentState = new DefaultFCyclicState();
            Channel = channel;
            SubscribeChanges();
        }

        public IFCyclicState CurrentState { get; private set; }
        public FChannel Channel { get; private set; }


        private void SubscribeChanges()
        {
            // listen for module destroying event to unsubscribe event handlers
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.AddHandler(Channel.Module, "RemoveHandlers", ModuleRemoveHandlers);
            if (Channel.InputTrailer != null)
            {
                // Removing before adding keeps a single subscription per data item.
                System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.RemoveHandler(Channel.InputTrailer.DataItem, "PropertyChanged", DataItemPropertyChanged);
                System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.AddHandler(Channel.InputTrailer.DataItem, "PropertyChanged", DataItemPropertyChanged);
            }

            // With no output trailer, no output data items are watched.
            if (Channel.OutputTrailer == null) return;
            foreach (var dataItem in Channel.OutputTrailer.OutputDataItems)
            {
                System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.RemoveHandler(dataItem, "PropertyChanged", DataItemPropertyChanged);
                System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.AddHandler(dataItem, "PropertyChanged", DataItemPropertyChanged);
            }
        }

        /// <summary>
        /// Undoes every subscription made in SubscribeChanges, including this handler's own
        /// subscription to the module.
        /// </summary>
        private void ModuleRemoveHandlers(object sender, EventArgs eventArgs)
        {
            System.Windows.WeakEventManager<IoCheckerModule, EventArgs>.RemoveHandler(Channel.Module, "RemoveHandlers", ModuleRemoveHandlers);
            if (Channel.InputTrailer != null)
            {
                System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.RemoveHandler(Channel.InputTrailer.DataItem, "PropertyChanged", DataItemPropertyChanged);
            }

            if (Channel.OutputTrailer != null)
            {
                foreach (var dataItem in Channel.OutputTrailer.OutputDataItems)
                {
                    System.Windows.WeakEventManager<System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.PropertyChangedEventArgs>.RemoveHandler(dataItem, "PropertyChanged", DataItemPropertyChanged);
                }
            }
        }

        private void DataItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Without an output trailer there is no trailer to build, so the state stays.
            if (Channel.OutputTrailer == null) return;
            // Each notification causes exactly one transition, because GetNextState replaces
            // CurrentState before the bytes are built.
            var data = GetNextState().GetTrailerData(Channel);
            if (Channel.OutputTrailer.DataItem.DataType == ModuleParameterDataType.Unsigned32)
            {
                // Reversing before BitConverter reads the bytes with the first one most
                // significant on a little-endian host. For example, {0x12,0x34,0x56,0x78} gives
                // 0x12345678. Only the last four bytes of data count.
                Channel.OutputTrailer.DataItem.Value = BitConverter.ToUInt32(data.ToArray().Reverse().ToArray(), 0);
            }
            else
            {
                // Three leading zero bytes pad the data before it is reversed, and ToUInt64 reads
                // eight bytes. The data therefore needs at least five bytes, and its last five
                // form the low bytes: {1,2,3,4,5} gives 0x0102030405.
                var dataArray = new List<byte> { 0, 0, 0 };
                dataArray.AddRange(data);
                Channel.OutputTrailer.DataItem.Value = BitConverter.ToUInt64(dataArray.ToArray().Reverse().ToArray(), 0);
            }
        }

        /// <summary>
        /// Switches to the start state; the next data change advances from there.
        /// </summary>
        public void SetStartState()
        {
            CurrentState = new StartFCyclicState();
        }

        /// <summary>
        /// Returns to the same state the constructor sets.
        /// </summary>
        public void SetDefaultState()
        {
            CurrentState = new DefaultFCyclicState();
        }

        /// <summary>
        /// Asks the current state for its successor, stores it, and returns it.
        /// </summary>
        public IFCyclicState GetNextState()
        {
            CurrentState = CurrentState.GetNextState(Channel);
            return CurrentState;
        }
    }
}
