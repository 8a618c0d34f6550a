using System.Windows;

namespace Dorroro.Gui.Common.Services
{
    /// <summary>
    /// The answer to a confirmation that has a check box: the button pressed and the check box's state.
    /// </summary>
    public class DorroroMessageBoxResult
    {
        public MessageBoxResult Result { get; set; }

        public bool IsChecked { get; set; }
    }
}
