namespace IxsaVo.Rest.Utils
{
    public static class UtiliyExtentions
    {
        /// <summary>
        /// Not null; a string must also be non-empty.
        /// </summary>
        public static bool isAssigned(this object value)
        {
            return value is string text ? text.Length > 0 : value != null;
        }

        public static bool isNotAssigned(this object value)
        {
            return !isAssigned(value);
        }
    }
}
