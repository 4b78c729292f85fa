/*
 * Runs FormatChecker's name, email, phone and credential checks as xUnit theories, with at least
 * one accepted and one rejected input for each check.
 */
using DriverIncentiveProgram_Telnoren.Classes;
using Xunit;

namespace DriverIncentiveProgram.Tests
{
    // The checks as sponsorAccountCreationPage runs them: true means the input is rejected.
    public class FormatCheckerTests
    {
        private readonly FormatChecker checker = new FormatChecker();

        [Theory]
        [InlineData("driver01", false)]
        [InlineData("x' OR 1=1", true)]
        [InlineData("a_b", true)]
        public void CredentialsWithQuotesOrWildcardsAreRejected(string text, bool rejected)
        {
            // Apostrophes and underscores both make a credential rejected, while plain letters and
            // digits pass.
            Assert.Equal(rejected, checker.SqlInjectionCheck(text));
        }

        [Theory]
        [InlineData("pat@example.com", false)]
        [InlineData("not an email", true)]
        public void EmailMustBeAnAddress(string email, bool rejected)
        {
            Assert.Equal(rejected, checker.EmailCheck(email));
        }

        [Theory]
        [InlineData("Ann", false)]
        [InlineData("Ann2", true)]
        public void NamesAreLettersOnly(string name, bool rejected)
        {
            // A single digit is enough to reject a name.
            Assert.Equal(rejected, checker.NameCheck(name));
        }

        [Theory]
        [InlineData("8645550100", false)]
        [InlineData("(864) 555-0100", true)]
        public void PhoneIsDigitsOnly(string phone, bool rejected)
        {
            // Parentheses, spaces and a hyphen are each rejected, so only bare digits pass.
            Assert.Equal(rejected, checker.PhoneCheck(phone));
        }
    }
}
