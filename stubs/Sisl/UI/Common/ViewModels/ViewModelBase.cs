// Stand-in for Sisl.UI.Common.ViewModels.ViewModelBase of the maker's shared library Sisl: the base
// of the view models, raising PropertyChanged for a property name.
using System.ComponentModel;

namespace Sisl.UI.Common.ViewModels
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
