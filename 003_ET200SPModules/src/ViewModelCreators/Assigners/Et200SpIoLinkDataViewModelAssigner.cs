/*
 * Specializes the shared IO-Link assigner for ET200SP. View models are built as in/out bits and
 * then status bits, with one status bit labelled "C" per port parameter, and the final list
 * interleaves the two kinds two by two.
 */
using ModulesInterop.ModuleDataViewModelCreation.Assigner;
using ModulesInterop.ModuleDataViewModelCreation.Domain;
using ModulesInterop.ModuleTemplates.DigitalModule.ViewModels;
using Dorroro.Gsdml;
using System.Collections.Generic;
using System.Linq;

namespace ET200SPModules.ViewModelCreators.Assigners
{
    public class Et200SpIoLinkDataViewModelAssigner : IoLinkDataViewModelAssigner
    {
        public Et200SpIoLinkDataViewModelAssigner(IIoDataViewModelCommonData commonData) : base(commonData)
        {
            CreateDataRepresentation(commonData);
        }

        public override void CreateViewModels()
        {
            CreateInOutBits();
            CreateStatus();
        }

        /// <summary>
        /// Filtruje modele widoku.
        /// </summary>
        public override void FilterViewModels()
        {
            List<DigitalDataViewModel> inOuts = this.CreateInOuts();

            // Pairs are taken by position: with status bits s0–s3 and in/outs a0–a3 the result is
            // s0 s1 a0 a1 s2 s3 a2 a3.
            for (int i = 0; i < this.CommonData.Status.AllBits.Count; i += 2)
            {
                this.CommonData.Data.AddRange(this.CommonData.Status.AllBits.Skip(i).Take(2));
                this.CommonData.Data.AddRange(inOuts.Skip(i).Take(2));
            }
        }

        public override void CreateStatus()
        {
            // Status is rebuilt from scratch on each call.
            this.CommonData.Status.Clear();

            List<ModuleParameter> ports = GetPortParameters();
            foreach (var port in ports)
            {
                CreateStatusBit(ports.IndexOf(port), "C");
            }
        }
    }
}
