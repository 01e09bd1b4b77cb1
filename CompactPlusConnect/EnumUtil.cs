/*
 * Converts raw integers and member names into values of an enum type T, either throwing an
 * ArgumentException or returning false when nothing matches.
 */
using System;

namespace CompactPlusConnect {
    public static class EnumUtil {
        public static T Get<T>(int i) {
            T value = (T) Enum.ToObject(typeof (T), i);
            // Enum.ToObject accepts any integer, so this check is what rejects a number with no
            // declared member, such as 7 when only 0 to 3 exist.
            if (!Enum.IsDefined(typeof (T), value))
                throw new ArgumentException("No Enum of type " + typeof (T) + " for " + i);
            return value;
        }

        public static T Get<T>(string name) {
            foreach (var o in Enum.GetValues(typeof(T))) {
                if (o.ToString() == name) {
                    return (T) o;
                }
            }
            throw new ArgumentException("No Enum of type " + typeof(T) + " for name" + name);
        }

        public static bool TryGet<T>(string name, out T t) {
            foreach (var o in Enum.GetValues(typeof(T))) {
                if (o.ToString() == name) {
                    t = (T)o;
                    return true;
                }
            }
            t = default(T);
            return false;
        }
    }
}
