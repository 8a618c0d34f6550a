/*
 * Closes the validator chain: it matches any data type and returns success, so types without a
 * dedicated validator pass unchecked.
 */
using Sisl.Common.Base;

namespace ModulesInterop.ParameterValueValidation.Domain
{
    public class EndParameterValueValidator : ParameterValueValidator
    {
        internal override Result HandleValidation(ParameterValueValidationData data)
        {
            return Result.Ok();
        }

        internal override bool IsValid(ParameterValueValidationData data)
        {
            return true;
        }
    }
}
