/*
 * Tests the token endpoint: a password login returning access and refresh tokens plus a jlogin
 * string without passwords, the error shape for bad credentials, and that each refresh token works
 * only once. OAuthManager.Self is called directly to drop a stored login, so later requests depend
 * on that shared state.
 */
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Core.BLL;
using IxsaVo.Rest.Core.Models.OAuth;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class LoginTests
    {
        private readonly ServiceFixture service;

        public LoginTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void ValidUserGetsTokensAndTheLoginWithoutPasswords()
        {
            // Remove runs first so the test starts without a stored login for this user and
            // database.
            OAuthManager.Self.Remove(new JLogin { DorlevelUser = "AYSE", DorlevelPassword = "ayse123", DbName = "DEMO2024" });
            var token = service.Login();
            // Backslashes are stripped so a password or Password field inside the escaped jlogin
            // string is also caught by the checks.
            var answer = token.ToString().Replace("\\", "");
            Assert.DoesNotContain("ayse123", answer);
            Assert.DoesNotContain("Password\":\"", answer);
            Assert.NotNull(token["access_token"]);
            Assert.NotNull(token["refresh_token"]);
            Assert.Equal("DEMO2024", (string)token["dbname"]);
            // jlogin is JSON carried as a string inside the token answer, so it is parsed on its
            // own.
            var jLogin = JObject.Parse((string)token["jlogin"]);
            Assert.Equal("AYSE", (string)jLogin["DorlevelUser"]);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheErpMessage()
        {
            // A good login comes first, so the refusal of the wrong password is checked while a
            // login for the user already exists.
            service.Login();
            var answer = service.Login(password: "wrong");
            Assert.Equal("invalid_grant", (string)answer["error"]);
            Assert.Equal("Kullanıcı adı veya şifre hatalı.", (string)answer["error_description"]);
            // The second user's credentials are refused with the same invalid_grant code.
            Assert.Equal("invalid_grant", (string)service.Login(user: "MEHMET", password: "mehmet123")["error"]);
        }

        [Fact]
        public void RefreshTokenGivesANewAccessTokenOnceOnly()
        {
            var first = service.Login(branch: "1");
            var refreshed = service.Token("grant_type", "refresh_token", "refresh_token", (string)first["refresh_token"]);
            Assert.NotNull(refreshed["access_token"]);
            Assert.NotEqual((string)first["access_token"], (string)refreshed["access_token"]);

            // The first refresh token was used up by the refresh above, so reusing it fails.
            var again = service.Token("grant_type", "refresh_token", "refresh_token", (string)first["refresh_token"]);
            Assert.Equal("invalid_clientId", (string)again["error"]);

            // BranchCode 1 matches the branch of the login above; once that login is removed, even
            // the newer refresh token is refused.
            OAuthManager.Self.Remove(new JLogin { DorlevelUser = "AYSE", DorlevelPassword = "ayse123", DbName = "DEMO2024", BranchCode = 1 });
            var afterRemoval = service.Token("grant_type", "refresh_token", "refresh_token", (string)refreshed["refresh_token"]);
            Assert.Equal("invalid_clientId", (string)afterRemoval["error"]);
        }
    }
}
