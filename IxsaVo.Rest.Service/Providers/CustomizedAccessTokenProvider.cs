using Microsoft.Owin.Security.Infrastructure;

namespace IxsaVo.Rest.Service.Providers
{
    /// <summary>
    /// Access tokens: the protected ticket, as the bearer authentication reads it.
    /// </summary>
    public class CustomizedAccessTokenProvider : AuthenticationTokenProvider
    {
        public override void Create(AuthenticationTokenCreateContext context)
        {
            context.SetToken(context.SerializeTicket());
        }

        public override void Receive(AuthenticationTokenReceiveContext context)
        {
            context.DeserializeTicket(context.Token);
        }
    }
}
