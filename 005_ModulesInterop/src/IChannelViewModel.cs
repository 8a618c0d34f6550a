/*
 * Bindable view model for one IO channel of a module: it adds addressing, symbol, comment,
 * protocol state and display flags to IModuleChannel and raises property-change notifications.
 */
using Dorroro.Domain;
using System.ComponentModel;

namespace ModulesInterop
{
    public interface IChannelViewModel : IModuleChannel, INotifyPropertyChanged
    {
        int AbsoluteChannelNumber { get; set; }
        int ModuleIndex { get; }
        IoCheckerModule Module { get; set; }
        string ChannelIndex { set; get; }
        string ChannelSymbol { get; set; }
        string Address { get; set; }
        /// <summary>
        /// Holds the Open, OK or NOK protocol verdict for the channel.
        /// </summary>
        ProtocolChannelState State { set; get; }
        string Comment { get; set; }
        bool ConvertChannelIndex { set; get; }
        int DataIndex { set; get; }
        int DataIndexDescription { get; set; }
        bool IsCollapsed { set; get; }
        bool IsDisabled { get; set; }

        void Reset();

        IChannelViewModel ChannelDataContext { get; }
    }
}
