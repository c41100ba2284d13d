/*
 * Two-level map whose indexer creates a missing inner dictionary on read, so map[a][b] = v works
 * without checking for a first.
 */
using System.Collections.Generic;

public class MultiKeyDictionary<T1,T2,T3>  : Dictionary<T1,Dictionary<T2,T3>> {
	public new Dictionary<T2,T3> this[T1 key] {
		get {
			if (!base.ContainsKey(key)) {
				base.Add(key,new Dictionary<T2,T3>());
			}
			Dictionary<T2,T3> values;
			base.TryGetValue(key,out values);
			return values;
		}
	}

	public bool ContainsKey(T1 key1,T2 key2) {
		Dictionary<T2,T3> values;
		base.TryGetValue(key1,out values);
		if (values == null)
			return false;
		return values.ContainsKey(key2);
	}
}
