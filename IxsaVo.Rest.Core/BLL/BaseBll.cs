using System.Runtime.InteropServices;

namespace IxsaVo.Rest.Core.BLL
{
    /// <summary>
    /// Base of the business classes.
    /// </summary>
    public abstract class BaseBll<T>
    {
        /// <summary>
        /// Releases an ERP object when it is a COM object; null is allowed.
        /// </summary>
        public static void DisposeComObject(object comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
                Marshal.ReleaseComObject(comObject);
        }
    }
}
