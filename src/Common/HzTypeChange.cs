using System;

namespace HZSoft.Common
{
    /// <summary>
    /// Type changes on any value. Null, DBNull and text that does not convert give the type's
    /// empty value: string.Empty, 0 or false.
    /// </summary>
    public static class HzTypeChange
    {
        public static string Hz_TypeChange_ToString(this object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            return value.ToString();
        }

        public static decimal Hz_TypeChange_ToDecimal(this object value)
        {
            decimal result;
            return decimal.TryParse(value.Hz_TypeChange_ToString(), out result) ? result : 0;
        }

        public static int Hz_TypeChange_ToInt(this object value)
        {
            int result;
            return int.TryParse(value.Hz_TypeChange_ToString(), out result) ? result : 0;
        }

        public static bool Hz_TypeChange_ToBlean(this object value)
        {
            bool result;
            return bool.TryParse(value.Hz_TypeChange_ToString(), out result) && result;
        }
    }
}
