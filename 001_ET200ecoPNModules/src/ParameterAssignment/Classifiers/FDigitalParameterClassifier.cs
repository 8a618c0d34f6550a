using System.Collections.Generic;
using ModulesInterop;
using ModulesInterop.ModuleParameterAssignment.Classifiers;
using ModulesInterop.ModuleParameterAssignment.Domain;
using Dorroro.Domain;
using Dorroro.Gsdml;

namespace ET200ecoPNModules.ParameterAssignment.Classifiers
{
    /// <summary>
    /// FDigital parameter classifier
    /// </summary>
    public class FDigitalParameterClassifier : ParameterClassifier
    {
        /// <summary>
        /// The dictionary is keyed by module, so parameters are assigned once at creation and again
        /// on every later HandleData call.
        /// </summary>
        private Dictionary<IModule, FDigitalParameterAssigner> assigners = new Dictionary<IModule, FDigitalParameterAssigner>();

        #region Public Methods and Operators

        /// <summary>
        /// Handles module
        /// </summary>
        /// <param name="data">Module</param>
        public override void HandleData(IParameterCommonData data)
        {
            // A module already seen gets a full reassignment, which also applies the set steps.
            // The first call only runs the constructor's defaults.
            if (assigners.TryGetValue(data.Module, out var digitalParameterAssigner))
            {
                digitalParameterAssigner.AssignParameters();
                return;
            }

            assigners[data.Module] = new FDigitalParameterAssigner(data);
        }

        /// <summary>
        /// Checks if module could be processed
        /// </summary>
        /// <param name="data">Module</param>
        /// <returns>true/false</returns>
        public override bool IsValid(IParameterCommonData data)
        {
            // Only fail-safe digital modules (FDI, also named failSafeDigital) are handled here.
            return data.Module.Category == ModuleCategory.failSafeDigital;
        }

        #endregion
    }
}
