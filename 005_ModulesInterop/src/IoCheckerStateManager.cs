/*
 * Tracks the I/O check session state for the UI and gates the forcing of values behind a user
 * confirmation. State and IsAREstablished together drive the derived AreControlsAvailable, which
 * is true only while checking with an AR established; both setters raise its notification. Leaving
 * the checking state, or reporting an AR outside it, clears IsIOCheckEnabled. RequestConfirmation
 * is the shown path that sets IsIOCheckEnabled to true.
 */
using System.Text;
using System.Windows;
using System.Windows.Threading;
using Dorroro.Gui.Common.Services;
using Sisl.UI.Common.ViewModels;

namespace ModulesInterop
{
    public class IoCheckerStateManager : ViewModelBase, IIoCheckerStateManager
    {
        IMessageBoxService messageBoxService;
        Dispatcher dispatcher;

        IOCheckState state;
        bool isControlEnabled;
        bool isRunning;
        bool isAREstablished;
        bool areControlsAvailable;
        bool isIOCheckEnabled;
        bool isApi;
        bool isFailSafe;
        bool useFailSafe;

        public IoCheckerStateManager(IMessageBoxService messageBoxService)
        {
            this.messageBoxService = messageBoxService;
            this.dispatcher = Dispatcher.CurrentDispatcher;
            // Controls start enabled; every other flag starts false, and the state starts at the
            // enum's default value.
            IsControlEnabled = true;
        }

        public IOCheckState State
        {
            get { return this.state; }
            set
            {
                // Assigning the current state does nothing, so no notifications are raised and
                // IsIOCheckEnabled is left alone.
                if (this.state != value)
                {
                    this.state = value;

                    // Any state other than IOChecking revokes a previous confirmation, so
                    // RequestConfirmation must succeed again once checking resumes.
                    if (this.state != IOCheckState.IOChecking)
                    {
                        this.IsIOCheckEnabled = false;
                    }
                    OnPropertyChanged("State");
                    // AreControlsAvailable has no setter, so its notification is raised here
                    // whenever one of its inputs changes.
                    OnPropertyChanged("AreControlsAvailable");
                }
            }
        }

        public bool IsControlEnabled
        {
            get { return this.isControlEnabled; }
            set
            {
                this.isControlEnabled = value;
                OnPropertyChanged("IsControlEnabled");
            }
        }

        public bool IsRunning
        {
            get { return this.isRunning; }
            set
            {
                this.isRunning = value;
                OnPropertyChanged("IsRunning");
            }
        }

        public bool IsAREstablished
        {
            get { return this.isAREstablished; }
            set
            {
                // Only during IOChecking can the flag become true; the value is stored and
                // notified only when it differs.
                if (this.state == IOCheckState.IOChecking)
                {
                    if (this.isAREstablished != value)
                    {
                        this.isAREstablished = value;
                        OnPropertyChanged("IsAREstablished");
                        OnPropertyChanged("AreControlsAvailable");
                    }
                }
                else if(value == true)
               
                {
                    // Outside IOChecking a true value is not stored; it only clears
                    // IsIOCheckEnabled, so the flag keeps its previous value.
                    this.IsIOCheckEnabled = false;
                }
                else
                {
                    // A false value is stored in any state, so a lost AR always clears the flag.
                    if (this.isAREstablished != value)
                    {
                        this.isAREstablished = value;
                        OnPropertyChanged("IsAREstablished");
                        OnPropertyChanged("AreControlsAvailable");
                    }
                }
            }
        }

        public bool AreControlsAvailable
        {
            get 
            {
                // Recomputed on every read from the state and IsAREstablished; the field only
                // holds the last result. For example, IOChecking with an AR established gives
                // true, and any other state gives false.
                this.areControlsAvailable = false;
                if (this.state == IOCheckState.IOChecking)
                {
                    if (this.IsAREstablished)
                    {
                        this.areControlsAvailable = true;
                    }
                }
                return this.areControlsAvailable; 
            }
        }

        public bool IsIOCheckEnabled
        {
            get { return this.isIOCheckEnabled; }
            set
            {
                this.isIOCheckEnabled = value;
                OnPropertyChanged("IsIOCheckEnabled");
            }
        }

        public bool IsApi
        {
            get { return isApi; }
            set
            {
                isApi = value;
                OnPropertyChanged("IsApi");
            }
        }

        public bool IsFailSafe
        {
            get { return isFailSafe; }
            set
            {
                isFailSafe = value;
                OnPropertyChanged("IsFailSafe");
            }
        }

        public bool UseFailSafe
        {
            get { return useFailSafe; }
            set
            {
                useFailSafe = value;
                OnPropertyChanged("UseFailSafe");
            }
        }

        public bool RequestConfirmation()
        {
            var confirmation = false;
            // For API use no dialog is shown and the method returns true at once, leaving
            // UseFailSafe and IsIOCheckEnabled as they were.
            if (!IsApi)
            {
                var title = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesTitle;
                var btnOk = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_Continue;
                var btnCancel = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_Cancel;

                // Cleared first so that a fail-safe choice from an earlier request does not carry
                // over when no checkbox is shown.
                UseFailSafe = false;

                MessageBoxResult result;
                // With fail-safe, the dialog has a checkbox whose state becomes UseFailSafe, even
                // if the user cancels.
                if (IsFailSafe)
                {
                    var msg = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesMsg;
                    var checkboxCaption = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeTitle;
                    var checkboxMsg = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesFailSafeMsg;
                    var checkboxInfo = Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesContinueMsg;
                    DorroroMessageBoxResult dorrororesult =
                        messageBoxService.ShowConfirmation(title, msg, btnOk, btnCancel, MessageBoxImage.Exclamation, checkboxCaption, checkboxMsg, checkboxInfo, false);
                    UseFailSafe = dorrororesult.IsChecked;
                    result = dorrororesult.Result;
                }
                else
                {
                    // Without fail-safe, the main message and the continue message are joined with
                    // a blank line into one text.
                    var msgSb = new StringBuilder();
                    msgSb.AppendLine(Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesMsg);
                    msgSb.AppendLine();
                    msgSb.AppendLine(Properties.Resources.Msg_ModuleInterop_IoCheckerStateManager_ForceAndMonitorValuesContinueMsg);
                    result = messageBoxService.ShowConfirmation(title, msgSb.ToString(), btnOk, btnCancel, MessageBoxImage.Exclamation);
                }

                // Only OK confirms and enables the I/O check; any other result returns false and
                // leaves IsIOCheckEnabled unchanged.
                if (result == MessageBoxResult.OK)
                {
                    this.IsIOCheckEnabled = true;
                    confirmation = true;
                }
                else
                {
                    confirmation = false;
                }
            }
            else
            {
                return true;
            }

            return confirmation;
        }
    }
}
