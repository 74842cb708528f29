using Microsoft.Win32;
using IxsaVo.Rest.Client.Model.Custom;

namespace IxsaVo.Rest.Core.BLL
{
    public class ServiceManager
    {
        public static ServiceManager Self { get; } = new ServiceManager();

        /// <summary>
        /// The company and branch the IDM user last logged in to, as the ERP keeps them in the
        /// registry; null when the ERP has none.
        /// </summary>
        public DorlevelRegistryLastSessionInfo GetIdmUserLastSessionInfo(string idmUserId)
        {
            using (var key = Registry.CurrentUser.OpenSubKey(@"Software\Dorlevel\LastSession\" + idmUserId))
            {
                if (key == null)
                    return null;
                return new DorlevelRegistryLastSessionInfo
                {
                    Sirket = key.GetValue("Sirket") as string,
                    SubeKodu = System.Convert.ToInt32(key.GetValue("SubeKodu") ?? 0)
                };
            }
        }
    }
}
