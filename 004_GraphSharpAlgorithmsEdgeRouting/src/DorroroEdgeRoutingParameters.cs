/*
 * Holds settings for an edge routing pass; each setter stores the value first and then calls
 * NotifyChanged with the property's name, so anything reading on notification sees the new value.
 */
using System.Collections.Generic;

namespace GraphSharp.Algorithms.EdgeRouting
{
    public class DorroroEdgeRoutingParameters<TVertex> : EdgeRoutingParameters
    {
        private TVertex draggedVertex;
        public TVertex DraggedVertex
        {
            get { return draggedVertex; }
            set
            {
                this.draggedVertex = value;
                this.NotifyChanged("DraggedVertex");
            }
        }

        private List<TVertex> selectedVertices;
        /// <summary>
        /// The setter keeps the given list reference, so later changes made to that list raise no
        /// notification.
        /// </summary>
        public List<TVertex> SelectedVertices
        {
            get { return selectedVertices; }
            set
            {
                this.selectedVertices = value;
                this.NotifyChanged("SelectedVertices");
            }
        }

        private bool isDebugActive;
        public bool IsDebugActive
        {
            get { return isDebugActive; }
            set
            {
                this.isDebugActive = value;
                this.NotifyChanged("IsDebugActive");
            }
        }

        private double edgeGap = 8d;
        /// <summary>
        /// Declared with new, so code holding this object as EdgeRoutingParameters uses the base
        /// EdgeGap, not this 8 default.
        /// </summary>
        public new double EdgeGap
        {
            get { return edgeGap; }
            set
            {
                edgeGap = value;
                this.NotifyChanged("EdgeGap");

            }
        }

    }
}
