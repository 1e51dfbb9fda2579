/*
 * Checks that MainForm with a LocalLicenseProvider starts as the trial, answers a blank key and an
 * unknown key with messages, and remains the trial afterwards.
 */
using EntryPage;
using FloatingLicenseApp_CS;
using Xunit;

namespace Suite.Tests
{
    public class StartTests
    {
        [Fact]
        public void KeysAreRefusedAndTheProgramStaysTheTrial()
        {
            var mainForm = new MainForm(new LocalLicenseProvider());
            Assert.Equal("y", mainForm.Demo);
            Assert.Equal("Please enter a licence key.", mainForm.EnterKey("  "));
            Assert.Equal("The licence key was not accepted.", mainForm.EnterKey("ABCDE-FGHIJ-KLMNO-PQRST"));
            Assert.Equal("y", mainForm.Demo);
        }
    }
}
