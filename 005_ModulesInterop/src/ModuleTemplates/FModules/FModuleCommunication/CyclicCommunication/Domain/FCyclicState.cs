/*
 * Base for the cyclic states: for a given channel, each state yields the trailer bytes to send and
 * the state that follows.
 */
using System.Collections.Generic;

namespace ModulesInterop.ModuleTemplates.FModules.FModuleCommunication.CyclicCommunication.Domain
{
    public abstract class FCyclicState : IFCyclicState
    {
        public abstract List<byte> GetTrailerData(FChannel channel);

        public abstract IFCyclicState GetNextState(FChannel channel);
    }
}
