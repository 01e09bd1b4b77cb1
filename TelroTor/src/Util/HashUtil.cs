/*
 * Folds values into one Int32 by starting at HashingBase and, for each value, multiplying by
 * HashingMultiplier and adding its hash, with unchecked overflow wrapping. The dictionary overload
 * feeds each key and value through the params overload, so results depend on enumeration order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace TelroTor.Util
{
    ///  <summary> Implement the Fowler Noll Vo Hash function </summary>
	public class HashUtil
	{
        /// <summary>
        /// Prime multiplier used for the Fowler Noll Vo Hash function
        /// </summary>
        public const Int32 HashingMultiplier = 16777619;
        /// <summary>
        /// Base used for the Fowler Noll Vo Hash function
        /// </summary>
        public const Int32 HashingBase = unchecked((Int32)2166136261);

        public static Int32 GetHashCode(params object[] objects)
        {
            Int32 hash = HashingBase;

            foreach (var obj in objects)
            {
                // An array's elements are mixed in first, then the array object's own GetHashCode
                // is added too; a null argument throws at GetType.
                if (obj.GetType().IsArray)
                {
                    var enumerable = obj as IEnumerable;

                    if (enumerable != null)
                    {
                        foreach (var child in enumerable)
                        {
                            hash = unchecked((hash * HashingMultiplier) + child.GetHashCode());
                        }
                    }
                }

                hash = unchecked((hash * HashingMultiplier) + obj.GetHashCode());
            }

            return hash;
        }
        public static Int32 GetHashCode<T>(T[] array)
        {
            // A null array hashes to 0, while an empty one returns HashingBase.
            if (array == null)
            {
                return 0;
            }

            Int32 hash = HashingBase;

            foreach (var obj in array)
            {
                hash = unchecked((hash * HashingMultiplier) + obj.GetHashCode());
            }

            return hash;
        }
		public static Int32 GetHashCode<TKey,TValue>(Dictionary<TKey,TValue> dictionary)
		{
			if (dictionary == null)
			{
				return 0;
			}

			Int32 hash = HashingBase;

			foreach (var obj in dictionary)
			{
				// Each pair contributes the params hash of its key and value, seeded again from
				// HashingBase.
				hash = unchecked((hash * HashingMultiplier) + GetHashCode(obj.Key, obj.Value));
            }

            return hash;
        }
    }
}
