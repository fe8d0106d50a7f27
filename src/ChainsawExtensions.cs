/*
 * Tests whether a list holds a given item, with one overload per element type. Each overload walks
 * the list by index and compares with the == operator rather than calling List.Contains. It
 * returns true at the first match and false otherwise. No overload shares state with another or
 * needs any call order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SmoothMoves
{
	public static class ChainsawExtensions
	{
		//
		// memory safe extensions
		//

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<TriggerFrameBone.TRIGGER_EVENT_TYPE> aList, TriggerFrameBone.TRIGGER_EVENT_TYPE aObject)
		{
			// Count is read once before the loop. A null list throws NullReferenceException here,
			// because an extension method can be called on a null receiver.
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				// For this enum type, == compares the underlying values directly.
				if (aList[i] == aObject) return true;
			}
			// Reached when the list is empty or no element equals aObject.
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<BoneAnimation> aList, BoneAnimation aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				if (aList[i] == aObject) return true;
			}
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<ColliderTriggerDelegate> aList, ColliderTriggerDelegate aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				// Delegate == compares target and method, so two separately created delegates for
				// the same handler on the same object count as a match.
				if (aList[i] == aObject) return true;
			}
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<CollisionDelegate> aList, CollisionDelegate aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				if (aList[i] == aObject) return true;
			}
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<TextureAtlas> aList, TextureAtlas aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				if (aList[i] == aObject) return true;
			}
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<UserTriggerDelegate> aList, UserTriggerDelegate aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				if (aList[i] == aObject) return true;
			}
			return false;
		}

		//-------------------------------------------------------------------------------------------------
		public static bool MemorySafeContains(this List<Material> aList, Material aObject)
		{
			var count = aList.Count;
			for (var i = 0; i < count; i++)
			{
				// Material derives from UnityEngine.Object, whose overloaded == treats a destroyed
				// object as equal to null. A null aObject therefore matches a destroyed entry.
				if (aList[i] == aObject) return true;
			}
			return false;
		}
	}
}
