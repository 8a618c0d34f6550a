/*
 * Exposes a submodule and the channel view models built for it.
 */
using Dorroro.Domain;
using System.Collections.Generic;

namespace ModulesInterop
{
    public interface ISubmoduleViewModel
    {
        Submodule Submodule { get; }
        List<IChannelViewModel> GetChannelData();
    }
}
