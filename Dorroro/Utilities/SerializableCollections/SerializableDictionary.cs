namespace Dorroro.Utilities.SerializableCollections
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A dictionary, marked serialisable like SerializableCollection.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
