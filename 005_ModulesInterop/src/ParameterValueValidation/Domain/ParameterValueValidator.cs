/*
 * Base chain link: IsValid decides whether this link handles the data type, and if it does not,
 * the data goes to NextValidator.
 */
using Dorroro.Gsdml;
using Sisl.Common.Base;

namespace ModulesInterop.ParameterValueValidation.Domain
{
    public abstract class ParameterValueValidator : IParameterValueValidator
    {
        public IParameterValueValidator NextValidator { get; private set; }
        public IParameterValueValidator RegisterNextValidator(IParameterValueValidator nextValidator)
        {
            // Replaces any earlier successor; returning the argument lets calls be chained to
            // append links.
            NextValidator = nextValidator;
            return nextValidator;
        }
        public Result ValidateParameterValue(ParameterValueValidationData data)
        {
            if (IsValid(data))
            {
                return HandleValidation(data);
            }
            // With no matching link and no successor, NextValidator is null and this call throws.
            return NextValidator.ValidateParameterValue(data);
        }
        internal abstract Result HandleValidation(ParameterValueValidationData data);
        internal abstract bool IsValid(ParameterValueValidationData data);
    }
}
