/*
 * Holds a controller's MAC address, IP address and subnet mask as strings for binding. The
 * constructor assigns all three through the setters, so each raises a change notification. Later
 * assignments notify as well, even when the value is unchanged, because the setters do not compare
 * values.
 */
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop
{
    public class ControllerViewModel : ViewModelBase
    {
        string macAddress;
        string ipAddress;
        string subnetMask;

        public ControllerViewModel(string macAddress, string ipAddress, string subnetMask)
        {
            MacAddress = macAddress;
            IpAddress = ipAddress;
            SubnetMask = subnetMask;
        }

        public string MacAddress
        {
            get { return macAddress; }
            set
            {
                macAddress = value;
                OnPropertyChanged("MacAddress");
            }
        }
        public string IpAddress
        {
            get { return ipAddress; }
            set
            {
                ipAddress = value;
                OnPropertyChanged("IpAddress");
            }
        }
        public string SubnetMask
        {
            get { return subnetMask; }
            set
            {
                subnetMask = value;
                OnPropertyChanged("SubnetMask");
            }
        }
    }
}
