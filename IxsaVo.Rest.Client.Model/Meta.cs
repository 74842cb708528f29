namespace IxsaVo.Rest.Client.Model
{
    /// <summary>
    /// Object meta carried by every model class; no member of it is read by the service.
    /// </summary>
    public class Meta
    {
    }
}
