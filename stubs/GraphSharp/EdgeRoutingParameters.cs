// Stand-in for GraphSharp.Algorithms.EdgeRouting.EdgeRoutingParameters of the Graph# layout
// library, which is not served. It derives from the same class of its served successor
// GraphShape 1.2.1 and hands NotifyChanged on to GraphShape's OnPropertyChanged.

namespace GraphSharp.Algorithms.EdgeRouting
{
    /// <summary>
    /// Edge routing settings, with the change notification under the name Graph# gave it.
    /// </summary>
    public class EdgeRoutingParameters : GraphShape.Algorithms.EdgeRouting.EdgeRoutingParameters
    {
        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        protected void NotifyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
