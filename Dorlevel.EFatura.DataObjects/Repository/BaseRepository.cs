using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// Base of the repositories: the connection and the command rewriting of the configured
    /// provider (ServiceRepository.Configure).
    /// </summary>
    [ComVisible(true)]
    public class BaseRepository : ServiceRepository
    {
    }
}
