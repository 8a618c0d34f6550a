// Stand-in for the callback structs through which the native core calls back into 007's managed
// objects; 007 only keeps pointers to them.

namespace Siemens.Automation.OMSPlus.Managed
{
    public struct ObjectNotificationInterfaceUnmanaged { }
    public struct IServiceCallbackUnmanaged { }
    public struct CallbackInterfaceUnmanaged { }
    public struct NativeStreamingInterfaceImpl { }
    public struct NativeStreamSourceImpl { }
    public struct NativeStreamTargetImpl { }
}
