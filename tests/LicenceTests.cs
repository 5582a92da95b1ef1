/*
 * Asks the licence library to authorize a product with false as the second argument, and expects a
 * refusal: a non-zero status code with the library's no-licence message.
 */
using Cyritra;
using Xunit;

namespace Tests
{
    public class LicenceTests
    {
        [Fact]
        public void CheckAuthorizationIsRefusedByTheLicenceLibrary()
        {
            // Through the real P/Invoke into stubs/native/acFilechk2.c, which always refuses.
            acStatus status = Authorizer2.CheckAuthorization(Authorizer2Products.Datatract, false);

            Assert.NotEqual(0, status.Code);
            Assert.Equal("No licence: the licence server is not available on this machine.", status.Message);
        }
    }
}
