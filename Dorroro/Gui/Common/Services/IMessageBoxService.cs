using System.Windows;

namespace Dorroro.Gui.Common.Services
{
    /// <summary>
    /// Asks the user to confirm something in a message box with two buttons.
    /// </summary>
    public interface IMessageBoxService
    {
        /// <summary>
        /// Shows the message with an OK and a cancel button of the given texts; returns
        /// MessageBoxResult.OK or MessageBoxResult.Cancel.
        /// </summary>
        MessageBoxResult ShowConfirmation(string title, string message, string okButtonText, string cancelButtonText, MessageBoxImage image);

        /// <summary>
        /// As the other form, with a check box below the message: its caption, its text, a hint shown
        /// beside it, and whether it starts checked.
        /// </summary>
        DorroroMessageBoxResult ShowConfirmation(string title, string message, string okButtonText, string cancelButtonText, MessageBoxImage image, string checkboxCaption, string checkboxMessage, string checkboxInfo, bool isChecked);
    }
}
