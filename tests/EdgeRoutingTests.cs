/*
 * Checks that each setter of the edge routing parameters raises PropertyChanged with its own
 * property name, in the order the properties are set; the handler collects the names into a list
 * that is compared whole.
 */
using System.Collections.Generic;
using GraphSharp.Algorithms.EdgeRouting;
using Xunit;

namespace Dorroro.Tests
{
    public class EdgeRoutingTests
    {
        [Fact]
        public void EachSetterRaisesPropertyChangedWithItsName()
        {
            var parameters = new DorroroEdgeRoutingParameters<string>();
            var raised = new List<string>();
            parameters.PropertyChanged += (s, e) => raised.Add(e.PropertyName);

            parameters.DraggedVertex = "a";
            parameters.SelectedVertices = new List<string> { "a" };
            parameters.IsDebugActive = true;
            parameters.EdgeGap = 8d;

            Assert.Equal(new[] { "DraggedVertex", "SelectedVertices", "IsDebugActive", "EdgeGap" }, raised);
        }
    }
}
