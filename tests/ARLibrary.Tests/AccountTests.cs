/*
 * Walks the account screens of the shelf through TestApp's static Click, Type, Find, Text and Back
 * helpers, against a running server. The server's output is read for SMS codes and for the
 * requests the app made. Registered creates a user straight over HTTP, so a test can start logged
 * out with an existing account. The other helpers replay the menu taps for password login,
 * SMS-code login and registration.
 */
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using Sylevia.Client.ARLibrary.Common;
using Sylevia.Client.ARLibrary.Common.Util;
using Sylevia.Client.ARLibrary.Manager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static ARLibrary.Tests.TestApp;

namespace ARLibrary.Tests
{
    /// <summary>The account screens: each test uses its own phone number, since the server keeps its users.</summary>
    public class AccountTests
    {
        /// <summary>
        /// Prefix of the objects on the verify-code screen, which registration, SMS login and
        /// resend all use.
        /// </summary>
        const string Code = "InputVerifyCode(Clone)/";

        /// <summary>The last SMS code the server sent to this phone.</summary>
        static string Sms(string phone)
        {
            // Takes the last match, so after a resend the newest code is used. With no SMS to that
            // phone, m[m.Count - 1] throws ArgumentOutOfRangeException.
            MatchCollection m = Regex.Matches(TestApp.ServerOutput, "SMS to " + phone + ": (\\d{6})");
            return m[m.Count - 1].Groups[1].Value;
        }

        /// <summary>A user registered on the server beforehand, as from another phone.</summary>
        static void Registered(string phone, string password)
        {
            using (HttpClient http = new HttpClient())
            {
                // The school and grade are URL-encoded and come back as the values the personal
                // centre shows. Registering sends an SMS whose code the second request confirms.
                // EnsureSuccessStatusCode throws on a non-success status, failing the test here.
                string form = "phoneNumber=" + phone + "&password=" + password + "&schoolName=%E5%AE%9E%E9%AA%8C%E5%B0%8F%E5%AD%A6&gradeName=%E4%B8%89%E5%B9%B4%E7%BA%A7";
                http.PostAsync(TestApp.Host + "user/register", new StringContent(form)).Result.EnsureSuccessStatusCode();
                http.PostAsync(TestApp.Host + "user/recevieRegisterVerifyCode", new StringContent("phoneNumber=" + phone + "&verifyCode=" + Sms(phone))).Result.EnsureSuccessStatusCode();
            }
        }

        static void OpenLogin()
        {
            // While logged out, the personal centre button opens the login screen.
            Click("MenuButton");
            Click("SideMenu/ButtonPanel/PersonalCenterButton");
        }

        static void Login(string phone, string password)
        {
            Type("Login(Clone)/PhoneNumberInputField", phone);
            Type("Login(Clone)/PasswordInputField", password);
            Click("Login(Clone)/LoginButton");
        }

        static void AskCodeLogin(string phone)
        {
            OpenLogin();
            // The forgotten-password link leads to phone-number login. Next asks for confirmation,
            // and the dialog's right button sends the code.
            Click("Login(Clone)/BootomLayout/ForgetButton");
            Type("PhoneNumberLogin(Clone)/PhoneNumberInputField", phone);
            Click("PhoneNumberLogin(Clone)/NextButton");
            Click("Dialog(Clone)/NormalDialog/BottomPanel/RightButton");
        }

        static void EnterCode(string code)
        {
            Type(Code + "AuthCodeInputField", code);
            Click(Code + "NextButton");
        }

        static void OpenRegisterAndSubmit(string phone, string password)
        {
            OpenLogin();
            Click("Login(Clone)/BootomLayout/RegisterButton");
            Type("Register(Clone)/PhoneNumberInputField", phone);
            Type("Register(Clone)/PasswordInputField", password);
            Type("Register(Clone)/SchoolInputField", "实验小学");
            EngineHost.Click(Find("Register(Clone)/RegisterButton"));
        }

        static string MenuImage()
        {
            // The texture's name shows the login state: bg_color while logged in, bg_gray after
            // logout.
            return Find("SideMenu/ImagePanel/TopImage").GetComponent<RawImage>().texture.name;
        }

        [Fact]
        public void PasswordLoginChecksTheInputAndStoresTheUserEncrypted()
        {
            TestApp.Install();
            Registered("13811110001", "secret1");
            OpenLogin();

            // Each attempt breaks one rule. A 7-digit or a 12-digit number is a wrong number, an
            // empty password asks for one, and a hyphen breaks the password format. A wrong
            // password returns the server's error text.
            Login("1381111", "secret1");
            Assert.Equal(GlobalDefinition.HINT_WRONG_PHONE_NUMBER, Text("Login(Clone)/HintText"));
            Login("13811110001", "");
            Assert.Equal("请输入密码！", Text("Login(Clone)/HintText"));
            Login("130123456789", "secret1");
            Assert.Equal(GlobalDefinition.HINT_WRONG_PHONE_NUMBER, Text("Login(Clone)/HintText"));
            Login("13811110001", "se-cret");
            Assert.Equal(GlobalDefinition.HINT_PASSWORD_FORMAT_ERROR, Text("Login(Clone)/HintText"));
            Login("13811110001", "secret2");
            Assert.Equal("密码错误", Text("Login(Clone)/HintText"));
            // Without network a login only shows a toast; reachability is restored before the real
            // login.
            EngineHost.Reachability = NetworkReachability.NotReachable;
            Login("13811110001", "secret1");
            Assert.Contains(GlobalDefinition.HINT_NO_NETWORK, EngineHost.Toasts);
            EngineHost.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;

            Login("13811110001", "secret1");
            Assert.Contains(GlobalDefinition.HINT_LOGIN_SUCCESS, EngineHost.Toasts);
            Assert.Null(Find("Login(Clone)"));
            Assert.Null(Find("WaitDialog(Clone)"));
            Assert.Equal("bg_color", MenuImage());
            Assert.Equal("secret1", AppDBHandler.GetUser().password);
            // AppDBHandler reads the stored password back in clear, yet no database file holds the
            // phone number as plain text.
            foreach (string file in Directory.GetFiles(EngineHost.DataPath, AppDBHandler.DB_NAME + "*"))
                Assert.DoesNotContain("13811110001", File.ReadAllText(file));
        }

        [Fact]
        public void RegisteringSendsTheFormAndTheSmsCodeLogsTheUserIn()
        {
            TestApp.Install();
            // After submit, the register and login screens close and the code screen shows the
            // number grouped 3-4-4.
            OpenRegisterAndSubmit("13811110002", "secret1");
            EngineHost.RunUntilIdle();
            Assert.Null(Find("Register(Clone)"));
            Assert.Null(Find("Login(Clone)"));
            Assert.Equal("138 1111 0002", Text(Code + "PhoneNumberText"));

            // A wrong code opens a single-button dialog, which must be dismissed before the right
            // code is entered.
            EnterCode("000000");
            Assert.Equal("验证码错误", Text("Dialog(Clone)/SingleButtonDialog/ContentText"));
            Click("Dialog(Clone)/SingleButtonDialog/BottomPanel/RightButton");

            EnterCode(Sms("13811110002"));
            Assert.Contains(GlobalDefinition.HINT_LOGIN_SUCCESS, EngineHost.Toasts);
            Assert.Null(Find("InputVerifyCode(Clone)"));
            Assert.Equal("实验小学", ApplicationManager.Instance.currentUser.school);
            Assert.Equal("secret1", AppDBHandler.GetUser().password);
        }

        [Fact]
        public void TheCodeCanBeSentAgainOnceTheCountdownEnds()
        {
            TestApp.Install();
            OpenRegisterAndSubmit("13811110003", "secret1");
            // Waits up to 200 frames for the code screen's countdown text to appear. While it
            // counts, resend stays hidden, and RunUntilIdle runs the countdown out.
            for (int i = 0; i < 200 && Find(Code + "CountDownText") == null; i++)
                EngineHost.Frame();
            Assert.False(Find(Code + "ResendAuthCodeButton").activeSelf);
            EngineHost.RunUntilIdle();
            Assert.False(Find(Code + "CountDownText").activeSelf);
            Assert.True(Find(Code + "ResendAuthCodeButton").activeSelf);

            // Resend shows a toast, calls sendMessageVerifyCode and sends a second SMS, whose code
            // Sms picks as the latest.
            Click(Code + "ResendAuthCodeButton");
            Assert.Contains(GlobalDefinition.HINT_SEND_VERIFY_CODE, EngineHost.Toasts);
            Assert.Contains("POST /user/sendMessageVerifyCode", TestApp.ServerOutput);
            Assert.Equal(2, Regex.Matches(TestApp.ServerOutput, "SMS to 13811110003").Count);
            EnterCode(Sms("13811110003"));
            Assert.NotNull(ApplicationManager.Instance.currentUser);
        }

        [Fact]
        public void LoginBySmsCodeLogsInAndOffersANewPassword()
        {
            TestApp.Install();
            Registered("13811110004", "secret1");
            // An unregistered number is refused on the phone-number screen. Two backs leave that
            // screen and the login screen before the next try.
            AskCodeLogin("13811110099");
            Assert.Equal("该手机号未注册", Text("PhoneNumberLogin(Clone)/HintText"));
            Back();
            Back();

            // A known number goes straight to the code screen, closing both earlier screens. The
            // code logs the user in, stores an empty password and offers a new one.
            AskCodeLogin("13811110004");
            Assert.Null(Find("PhoneNumberLogin(Clone)"));
            Assert.Null(Find("Login(Clone)"));
            EnterCode(Sms("13811110004"));
            Assert.Contains(GlobalDefinition.HINT_LOGIN_SUCCESS, EngineHost.Toasts);
            Assert.Null(Find("InputVerifyCode(Clone)"));
            Assert.NotNull(Find("ResetPassword(Clone)"));
            Assert.Equal("", AppDBHandler.GetUser().password);
            Assert.Equal("13811110004", ApplicationManager.Instance.currentUser.phoneNumber);
        }

        [Fact]
        public void TheNewPasswordIsSentWithTheTokenAndNeededForTheNextLogin()
        {
            TestApp.Install();
            Registered("13811110005", "secret1");
            AskCodeLogin("13811110005");
            EnterCode(Sms("13811110005"));

            // A password that is too short is refused with the format hint. The accepted one
            // replaces the old password on the server, as the later logins show.
            Type("ResetPassword(Clone)/PasswordInputField", "new");
            Click("ResetPassword(Clone)/SubmitButton");
            Assert.Equal(GlobalDefinition.HINT_PASSWORD_FORMAT_ERROR, Text("ResetPassword(Clone)/HintText"));
            Type("ResetPassword(Clone)/PasswordInputField", "newpass1");
            Click("ResetPassword(Clone)/SubmitButton");
            Assert.Contains("密码修改成功", EngineHost.Toasts);
            Assert.Null(Find("ResetPassword(Clone)"));

            // Logout asks for confirmation, and afterwards the same button opens login.
            Click("SideMenu/ButtonPanel/PersonalCenterButton");
            Click("PersonalCenter(Clone)/LogoutButton");
            Click("Dialog(Clone)/NormalDialog/BottomPanel/RightButton");
            Click("SideMenu/ButtonPanel/PersonalCenterButton");
            Login("13811110005", "secret1");
            Assert.Equal("密码错误", Text("Login(Clone)/HintText"));
            Login("13811110005", "newpass1");
            Assert.Null(Find("Login(Clone)"));
        }

        [Fact]
        public void BackOnTheCodeScreenAsksToWaitOrStartAgain()
        {
            TestApp.Install();
            Registered("13811110006", "secret1");
            AskCodeLogin("13811110006");

            // Back on the code screen asks first. The left button keeps the screen; the right one
            // abandons the login and leaves no current user.
            Back();
            Assert.Equal("等待", Text("Dialog(Clone)/NormalDialog/BottomPanel/LeftButton/Text"));
            Click("Dialog(Clone)/NormalDialog/BottomPanel/LeftButton");
            Assert.Null(Find("Dialog(Clone)"));
            Assert.NotNull(Find("InputVerifyCode(Clone)"));

            Back();
            Click("Dialog(Clone)/NormalDialog/BottomPanel/RightButton");
            Assert.Null(Find("Dialog(Clone)"));
            Assert.Null(Find("InputVerifyCode(Clone)"));
            Assert.Null(ApplicationManager.Instance.currentUser);
        }

        [Fact]
        public void ThePersonalCentreShowsTheUserAndLogoutClearsIt()
        {
            TestApp.Install();
            Registered("13811110007", "secret1");
            OpenLogin();
            Login("13811110007", "secret1");

            Click("SideMenu/ButtonPanel/PersonalCenterButton");
            // The number is masked, keeping its first three and last four digits.
            Assert.Equal("138****0007", Text("PersonalCenter(Clone)/CurrentCountPanel/NOText"));
            Assert.Equal("实验小学", Text("PersonalCenter(Clone)/SchoolPanel/Text"));
            Assert.Equal("三年级", Text("PersonalCenter(Clone)/MajorPanel/Text"));
            Click("PersonalCenter(Clone)/LogoutButton");
            Click("Dialog(Clone)/NormalDialog/BottomPanel/RightButton");

            Assert.Null(Find("PersonalCenter(Clone)"));
            // Logout removes the stored user and turns the menu image grey.
            Assert.Null(AppDBHandler.GetUser());
            Assert.Equal("bg_gray", MenuImage());
            Click("SideMenu/ButtonPanel/PersonalCenterButton");
            Assert.NotNull(Find("Login(Clone)"));
        }

        [Fact]
        public void FeedbackRefusesAnEmptyTextAndThanksForOne()
        {
            TestApp.Install();
            Click("MenuButton");
            Click("SideMenu/ButtonPanel/FeedbackButton");
            // An empty text posts nothing, and the panel stays open.
            Click("Feedback(Clone)/SubmitButton");
            Assert.DoesNotContain("/feedback/submit", TestApp.ServerOutput);
            Assert.NotNull(Find("Feedback(Clone)"));

            Type("Feedback(Clone)/InputField", "书很好看");
            Click("Feedback(Clone)/SubmitButton");
            // A user who isn't logged in is named (未登录) in the server's log line.
            Assert.Contains("Feedback from (未登录): [] 书很好看", TestApp.ServerOutput);
            Assert.Contains("谢谢您的意见", EngineHost.Toasts);
            Assert.Null(Find("Feedback(Clone)"));
        }

        [Fact]
        public void AtTheFirstShelfStartTheStoredUserIsShownAndLoggedInAgain()
        {
            TestApp.Install();
            Registered("13811110009", "secret1");
            OpenLogin();
            Login("13811110009", "secret1");
            string token = AppDBHandler.GetUser().token;

            // Relaunching with a stored password logs in again at the shelf start and gets a new
            // token. The user is shown and can open the personal centre.
            TestApp.Launch();
            Assert.Contains("POST /user/login", TestApp.ServerOutput);
            Assert.Equal("bg_color", MenuImage());
            Assert.NotEqual(token, AppDBHandler.GetUser().token);
            Click("MenuButton");
            Click("SideMenu/ButtonPanel/PersonalCenterButton");
            Assert.NotNull(Find("PersonalCenter(Clone)"));

            // Going to loading and back must not log in again, so the server output holds a single
            // login request.
            LoadingAndBack();
            Assert.Single(Regex.Matches(TestApp.ServerOutput, "POST /user/login"));
        }

        [Fact]
        public void AStoredUserWithoutPasswordIsShownButNotLoggedInAgain()
        {
            TestApp.Install();
            Registered("13811110010", "secret1");
            AskCodeLogin("13811110010");
            EnterCode(Sms("13811110010"));

            // A user who logged in by code has no stored password. The relaunch therefore sends no
            // login, yet the user is still the current one.
            TestApp.Launch();
            Assert.DoesNotContain("POST /user/login", TestApp.ServerOutput);
            Assert.Equal("bg_color", MenuImage());
            Assert.Equal("13811110010", ApplicationManager.Instance.currentUser.phoneNumber);
        }
    }
}
