namespace Dorroro.Utilities.SerializableCollections
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A dictionary that can be serialised with the object that holds it.
    /// </summary>
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
