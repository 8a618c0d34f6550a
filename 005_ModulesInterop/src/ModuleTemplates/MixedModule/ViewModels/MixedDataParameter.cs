/*
 * Links a channel with the configuration parameter whose value decides whether that channel is the
 * one shown for its slot.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.ModuleTemplates.MixedModule.ViewModels
{
	public class MixedDataParameter
	{
		#region Constructors

		public MixedDataParameter (IChannelViewModel channel, ModuleParameter parameter)
		{
			this.Channel = channel;
			this.Parameter = parameter;
		} // constructor

		#endregion

		#region Properties

		public IChannelViewModel Channel
		{
			get;
		} // property


		public ModuleParameter Parameter
		{
			get;
		} // property

		#endregion
	} // class
}
