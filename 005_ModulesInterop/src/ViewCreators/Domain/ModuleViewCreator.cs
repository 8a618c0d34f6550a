namespace ModulesInterop.ViewCreators.Domain
{
	/// <summary>
	/// The chain base for view creators: GetView builds the view here or hands the module on
	/// along the chain.
	/// </summary>
	public abstract class ModuleViewCreator : IModuleViewCreator
	{
		public IModuleViewCreator NextCreator { get; private set; }

		/// <summary>
		/// Returns the added creator so calls can be chained; the order of registration is the
		/// order of lookup.
		/// </summary>
		public IModuleViewCreator RegisterNextCreator(IModuleViewCreator nextCreator)
		{
			NextCreator = nextCreator;
			return nextCreator;
		}

		/// <summary>
		/// A module that no creator accepts gets no view.
		/// </summary>
		public IModuleView GetView(IoCheckerModule module)
		{
			if (IsValid(module))
				return CreateView(module);

			return NextCreator?.GetView(module);
		}

		public abstract bool IsValid(IoCheckerModule module);

		public abstract IModuleView CreateView(IoCheckerModule module);
	}
}
