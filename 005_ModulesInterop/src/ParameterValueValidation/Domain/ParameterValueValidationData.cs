/*
 * Carries a raw value and its declared type through the validator chain.
 */
using Dorroro.Gsdml;

namespace ModulesInterop.ParameterValueValidation.Domain
{
    public class ParameterValueValidationData
    {
        public object Value { get; set; }
        public ModuleParameterDataType DataType { get; set; }
    }
}
