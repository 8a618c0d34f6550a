/*
 * Contract for one link in a validator chain, where each link either validates the data or passes
 * it on to NextValidator.
 */
using Sisl.Common.Base;

namespace ModulesInterop.ParameterValueValidation.Domain
{
    public interface IParameterValueValidator
    {
        IParameterValueValidator NextValidator { get; }
        IParameterValueValidator RegisterNextValidator(IParameterValueValidator nextValidator);
        Result ValidateParameterValue(ParameterValueValidationData data);
    }
}
