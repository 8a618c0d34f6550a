namespace Dorroro.Utilities.SerializableCollections
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A list that can be serialised with the object that holds it.
    /// </summary>
    [Serializable]
    public class SerializableCollection<T> : List<T>
    {
    }
}
