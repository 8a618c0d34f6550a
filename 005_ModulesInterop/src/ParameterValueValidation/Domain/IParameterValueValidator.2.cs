using Sisl.Common.Base;


namespace ModulesInterop.ParameterValueValidation.Domain
{
	/// <summary>
	/// One link in a chain of parameter value checks.
	/// </summary>
	public interface IParameterValueValidator
	{
		Result ValidateParameterValue(ParameterValueValidationData data);
		IParameterValueValidator RegisterNextValidator(IParameterValueValidator validator);
	}
}
