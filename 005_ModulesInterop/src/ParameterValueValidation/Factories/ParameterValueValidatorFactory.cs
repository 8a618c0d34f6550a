/*
 * Builds a new validator chain on each call and returns its head. The chain has one
 * StandardParameterValueValidator per supported integer, octet, string or float type and ends in
 * EndParameterValueValidator.
 */
using Dorroro.Gsdml;
using System;
using ModulesInterop.ParameterValueValidation.Domain;
using ModulesInterop.ParameterValueValidation.Validators;

namespace ModulesInterop.ParameterValueValidation.Factories
{
    public class ParameterValueValidatorFactory
    {   
        public IParameterValueValidator Create()
        {
            IParameterValueValidator validator = new StandardParameterValueValidator<byte>(ModuleParameterDataType.Unsigned8, Convert.ToByte);
            // Each RegisterNextValidator call returns the link just added, so the calls append in
            // order: Unsigned8, Integer16, Integer32, Integer64, Octetstring, Unsigned16,
            // Unsigned32, Unsigned64, Visiblestring, Float32, Float64. The end link follows and
            // accepts anything else, such as Boolean.
            validator.RegisterNextValidator(new StandardParameterValueValidator<Int16>(ModuleParameterDataType.Integer16, Convert.ToInt16))
            .RegisterNextValidator(new StandardParameterValueValidator<int>(ModuleParameterDataType.Integer32, Convert.ToInt32))
            .RegisterNextValidator(new StandardParameterValueValidator<long>(ModuleParameterDataType.Integer64, Convert.ToInt64))
            .RegisterNextValidator(new StandardParameterValueValidator<byte>(ModuleParameterDataType.Octetstring, Convert.ToByte))
            .RegisterNextValidator(new StandardParameterValueValidator<UInt16>(ModuleParameterDataType.Unsigned16, Convert.ToUInt16))
            .RegisterNextValidator(new StandardParameterValueValidator<UInt32>(ModuleParameterDataType.Unsigned32, Convert.ToUInt32))
            .RegisterNextValidator(new StandardParameterValueValidator<UInt64>(ModuleParameterDataType.Unsigned64, Convert.ToUInt64))
            .RegisterNextValidator(new StandardParameterValueValidator<string>(ModuleParameterDataType.Visiblestring, Convert.ToString))
            .RegisterNextValidator(new StandardParameterValueValidator<float>(ModuleParameterDataType.Float32, Convert.ToSingle)) 
            .RegisterNextValidator(new StandardParameterValueValidator<double>(ModuleParameterDataType.Float64, Convert.ToDouble))
            .RegisterNextValidator(new EndParameterValueValidator());
            // The head is the Unsigned8 link, so validation always starts there.
            return validator;
        }
    }
}
