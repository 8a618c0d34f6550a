/*
 * Logs a bit change for a heating module's digital channel, subclassing the generic digital
 * channel view model. It changes only the logged event: the On/Off text for the current value and
 * for its opposite both go into the event logger.
 */
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.EventLogging;
using Dorroro.EventLogging.Events;
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.HeatingModule.ViewModels
{
	public class InterfaceHeatingDigitalDataViewModel : DigitalDataViewModel
	{
		#region Constructors

		public InterfaceHeatingDigitalDataViewModel (bool isOutput)
			: base (isOutput)
		{
		} // constructor


		public InterfaceHeatingDigitalDataViewModel (DataItem dataItem, BitDataItem bitDataItem, bool isOutput, IoCheckerModule module)
			: base (dataItem, bitDataItem, isOutput, module)
		{
		} // constructor

		#endregion

		#region Public methods

		public override void LogValueChangedEvent ()
		{
			// Text for the current state of the bit.
			var value1 = this.DataValue
				? Properties.Resources.Msg_ModuleInterop_ModuleTemplates_EventLogging_On
				: Properties.Resources.Msg_ModuleInterop_ModuleTemplates_EventLogging_Off;

			// Text for the opposite state; it is the mirror image of value1.
			var value2 = this.DataValue
				? Properties.Resources.Msg_ModuleInterop_ModuleTemplates_EventLogging_Off
				: Properties.Resources.Msg_ModuleInterop_ModuleTemplates_EventLogging_On;

			// The opposite-state text is passed before the current-state text.
			var @event = new DataItemBitChangedEvent (
				this.Module.Device, this.Module.Module,
				this.ChannelSymbol, this.BitDataItem.Description,
				this.IsOutput, value2, value1);

			this.Module.EventLogger.LogEvent (@event);
		} // method

		#endregion
	} // class
}
