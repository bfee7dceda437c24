/*
 * A dictionary of inner dictionaries that gives two-level keys. Reading through the indexer
 * creates an empty inner dictionary for an unknown first key, so such reads never fail.
 */
using System.Collections.Generic;

public class MultiKeyDictionary<T1, T2, T3> : Dictionary<T1, Dictionary<T2, T3>>
{
    public new Dictionary<T2, T3> this[T1 key]
    {
        get
        {
            if (!ContainsKey(key))
                base.Add(key, new Dictionary<T2, T3>());

            Dictionary<T2, T3> result;
            TryGetValue(key, out result);
            return result;
        }
    }

    /// <summary>
    /// Unlike the indexer, this adds nothing; it returns false when key1 is absent.
    /// </summary>
    public bool ContainsKey(T1 key1, T2 key2)
    {
        Dictionary<T2, T3> secondDict;
        TryGetValue(key1, out secondDict);
        if (secondDict == null)
            return false;

        return secondDict.ContainsKey(key2);
    }
}
