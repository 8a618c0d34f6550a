/*
 * Creates edge-routing parameters keyed by vertex names, prints the name of each property change
 * they report, then sets the selection, dragged vertex, gap and debug flag and prints them back.
 */
using System;
using System.Collections.Generic;
using GraphSharp.Algorithms.EdgeRouting;

namespace EdgeRoutingExample
{
    /// <summary>
    /// Builds edge-routing settings for a graph of named vertices and reacts to their changes.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var parameters = new DorroroEdgeRoutingParameters<string>();
            // Attached before any setter runs, so notifications raised by the assignments below
            // are printed.
            parameters.PropertyChanged += (s, e) => Console.WriteLine("changed: " + e.PropertyName);

            parameters.SelectedVertices = new List<string> { "PLC", "Switch" };
            parameters.DraggedVertex = "Switch";
            parameters.EdgeGap = 12d;
            parameters.IsDebugActive = true;

            // Selected vertices are joined with "+", printing PLC+Switch here.
            Console.WriteLine("dragged {0}, selected {1}, gap {2}, debug {3}", parameters.DraggedVertex,
                string.Join("+", parameters.SelectedVertices), parameters.EdgeGap, parameters.IsDebugActive);
        }
    }
}
