/*
 * Validates a value by trying to convert it to the type its converter targets; each link handles
 * only the data type it was built for.
 */
using ModulesInterop.ParameterValueValidation.Domain;
using Dorroro.Gsdml;
using Sisl.Common.Base;
using System;

namespace ModulesInterop.ParameterValueValidation.Validators
{    public class StandardParameterValueValidator<ConverterDataType> : ParameterValueValidator
    {
        private Func<object, ConverterDataType> converter;
        private ModuleParameterDataType dataType;

        public StandardParameterValueValidator(ModuleParameterDataType dataType, Func<object, ConverterDataType> converter)
        {
            this.converter = converter;
            this.dataType = dataType;
        }

        internal override Result HandleValidation(ParameterValueValidationData data)
        {
            try
            {
                // The result is discarded and only whether the conversion throws matters. For
                // example, 300 for Unsigned8 overflows a byte and yields Fail with the exception
                // message.
                converter(data.Value);
            }
            catch (Exception e)
            {
                return Result.Fail(e.Message);
            }
            return Result.Ok();
        }
        internal override bool IsValid(ParameterValueValidationData data)
        {
            return dataType == data.DataType;
        }
    }
}
