/*
 * Pairs a project with a WPF UserControl for its topology and raises change notifications.
 */
namespace Sinetplan.Domain.Interfaces
{
    using System.ComponentModel;
    using System.Windows.Controls;

    public interface ITopologyControlContainer : INotifyPropertyChanged
    {
        IAnpProject Project { get; set; }

        UserControl Topology { get; set; }
    }
}
