/*
 * Extension method that turns an int into a member of enum T. It throws ArgumentException when T
 * defines no member with that value.
 */
using System;

namespace TelroTor {
    public static class EnumUtil {
        public static T Get<T>(this int i) {
            T e = (T)Enum.ToObject(typeof (T), i);

            if (!Enum.IsDefined(typeof(T), e))
            {
                throw new ArgumentException("No Enum of type " + typeof(T).ToString() + " for " + i);
            }
            
            return e;
        }
    }
}
