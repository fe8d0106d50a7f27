using UnityEngine;
using System;
using System.Collections.Generic;

namespace SmoothMoves
{
	#region SeriouslyUtils

	public static class SeriouslyUtils
	{
		// if we use 'params T[]' in ListIndexOf, it ends up making a new List
		// every call.
		public static int ListIndexOf<T>(List<T> data, T entry)
		{
			if (data == null)
			{
				return -1;
			}

			for (int dataIter = 0; dataIter < data.Count; dataIter++)
			{
				// Default comparer uses the type's own Equals, so null entries match null items
				// and reference types compare by their Equals override, not identity.
				if (EqualityComparer<T>.Default.Equals(data[dataIter], entry))
				{
					return dataIter;
				}
			}

			return -1;
		}

		public static bool ListContains<T>(List<T> data, T entry)
		{
			// True for any index found, including 0; false for a null list.
			return ((SeriouslyUtils.ListIndexOf<T>(data, entry) == -1) ? false : true);
		}

		// do the same thing again, except for TRIGGER_EVENT_TYPE. that's enough
		// to overcome iPhone not liking EqualityComparer. ListContains should
		// do the trick.
		public static bool ListContains(List<TriggerFrameBone.TRIGGER_EVENT_TYPE> data, TriggerFrameBone.TRIGGER_EVENT_TYPE entry)
		{
			// A null list counts as not holding the entry, matching ListIndexOf returning -1.
			if (data == null)
			{
				return false;
			}

			for (int dataIter = 0; dataIter < data.Count; dataIter++)
			{
				// Plain enum compare, so no generic comparer is touched here.
				if (data[dataIter] == entry)
				{
					return true;
				}
			}

			return false;
		}
	}
	#endregion
}
