using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Account;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Reporting;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users;
using Ixdalin.AccountAssistant.MvvmAcctAssistant.Chapters.Users.Pages;
using Ixdalin.PanelConfig.Interfaces.Enumeration;
using Ixdalin.PanelConfig.Validation;
using Xunit;

namespace PanelConfig.Tests
{
    /// <summary>
    /// The account assistant's row and page view models that load without WPF, checked the way
    /// the bound views check them: column by column through IDataErrorInfo.
    /// </summary>
    public class AccountAssistantTests
    {
        static PanelTextValidator Validator()
        {
            var validator = new PanelTextValidator(PanelTextEncoding.Latin1);
            validator.SetPrimaryLanguage(KeypadLanguages.English);
            validator.SetSecondaryLanguage(KeypadLanguages.French);
            return validator;
        }

        [Fact]
        public void AMissingAccountNameStaysAnErrorWhileOtherColumnsAreChecked()
        {
            var account = new DataPanelInfoViewModel(Validator()) { PanelName = "" };
            Assert.Equal("Account Name is required.", account["PanelName"]);
            Assert.Null(account["Description"]);
            Assert.True(account.HasErrors);
        }

        [Fact]
        public void ANewUserRowWithoutNameOrPasscodeIsValid()
        {
            var user = new UserInfoViewModelDetail(Validator());
            Assert.Null(user["Passcode"]);
            Assert.Null(user["Name"]);
            Assert.False(user.HasErrors);
        }

        [Fact]
        public void NextStaysDisabledWhileAnyUserRowHasAnError()
        {
            var page = new UsersManagerPageViewModel();
            var a = new UserInfoViewModelDetail(Validator()) { Name = new string('a', 33) };
            var b = new UserInfoViewModelDetail(Validator()) { Name = "Bob" };
            Assert.NotNull(a["Name"]);
            Assert.Null(b["Name"]);
            Assert.False(page.CanGoNextPage);
            a.Name = "Alice";
            Assert.Null(a["Name"]);
            Assert.True(page.CanGoNextPage);
        }

        [Fact]
        public void AnSdi2DeviceIsNamedByTheNumbersItIsGiven()
        {
            var device = new Sdi2Device { AddressNumber = 1, DestinationNumber = 3 };
            Assert.Equal("SDI2 Address 1 (#3)", device.Name);
        }
    }
}
