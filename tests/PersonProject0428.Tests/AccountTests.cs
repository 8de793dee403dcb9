/*
 * Drives the member forms through ProgramDriver and checks both what the screen shows and what the
 * Member table holds afterwards. Each account feature (registration, password reset, personal data
 * and password change) gets a success path, usually followed into a later login. Each also gets a
 * theory that feeds one bad field at a time and expects one error label text, with the table left
 * unchanged. Tests that create or change a member use an account from NewAccount or AddMember. The
 * seeded member, staff and manager accounts are only read, or expected to stay as they were.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PersonProject0428.Tests.ProgramDriver;

namespace PersonProject0428.Tests
{
    /// <summary>Becoming a member, a forgotten password, and one's own data and password.</summary>
    public class AccountTests
    {
        /// <summary>
        /// The register screen is reached through the login screen. ActiveScreen is read again
        /// after each click because each click puts a different form there. The assertion fails the
        /// test at once if the wrong form opens.
        /// </summary>
        static Form OpenRegister(Form1 form1)
        {
            Click(form1, "btnToLogin");
            Click(ActiveScreen, "btnToRegister");
            return Assert.IsType<MemberRegisterForm>(ActiveScreen);
        }

        /// <summary>
        /// Name and address are fixed, so callers vary only account, password, confirmation, phone
        /// and email. The control names are spelled as on the form.
        /// </summary>
        static void FillRegister(Form register, string account, string password, string again, string phone, string email)
        {
            SetText(register, "txtMemberAccount", account);
            SetText(register, "txtMemberPassword", password);
            SetText(register, "txtComfirmPassword", again);
            SetText(register, "txtName", "張小華");
            SetText(register, "txtPhone", phone);
            SetText(register, "txtEmail", email);
            SetText(register, "txtAddress", "台南市");
        }

        [Fact]
        public void RegisteredMemberCanLogIn()
        {
            Form1 form1 = Start();
            Form register = OpenRegister(form1);
            string account = NewAccount("reg");
            // The email is built from the fresh account name, so it differs on every run.
            FillRegister(register, account, "secret_1", "secret_1", "0987654321", account + "@mail.example");
            Find<RadioButton>(register, "radioFemale").Checked = true;
            Find<DateTimePicker>(register, "dtpBirthday").Value = new DateTime(2001, 2, 3);

            // Exactly one text is gathered while the click runs, and the login form takes its
            // place.
            Assert.Equal(new[] { "會員註冊成功！請登入" }, Answering(() => Click(register, "btnRegister")));
            Assert.IsType<MemberLoginForm>(ActiveScreen);
            DataRow row = Query("select * from Member where account = @p0", account).Rows.Cast<DataRow>().Single();
            // A new member starts with permissions 1 and 0 bonus points, and the checked
            // radioFemale is stored as sex true.
            Assert.Equal(new object[] { "張小華", new DateTime(2001, 2, 3), 1, 0, true },
                new[] { row["name"], row["birthday"], row["permissions"], row["bonus_points"], row["sex"] });
            // The stored password is checked through PasswordIs rather than compared with the
            // plain text.
            Assert.True(PasswordIs(row["password"], "secret_1"));

            LogIn(form1, account, "secret_1");
            // The visitor's three menu entries plus the personal data entry.
            Assert.Equal(new[] { "點餐系統", "點餐查詢", "購物車", "個人資料管理" }, MenuTexts());
            Assert.Equal("會員 張小華", Find<Label>(form1, "lblMemberLoginInfo").Text);
        }

        /// <summary>
        /// Each row breaks one rule, with the other fields valid. "{new}" becomes a fresh account,
        /// so only the named fault can stop registration. "abcdefghij1234567" is 17 characters, one
        /// over the limit of 16, and "091234567" has 9 digits. "member" and "manager" are seeded
        /// accounts that must be reported as taken.
        /// </summary>
        [Theory]
        [InlineData("", "abc123", "abc123", "0912345678", "a@b.c", "帳號、密碼、姓名和信箱不可為空白")]
        [InlineData("bad name", "abc123", "abc123", "0912345678", "a@b.c", "帳號只能由英數字與_組合而成")]
        [InlineData("{new}", "abc-123", "abc-123", "0912345678", "a@b.c", "密碼只能由英數字與_組合而成")]
        [InlineData("{new}", "abcdefghij1234567", "abcdefghij1234567", "0912345678", "a@b.c", "密碼最多只能輸入16個字")]
        [InlineData("{new}", "abc123", "abc124", "0912345678", "a@b.c", "確認密碼與密碼不相符")]
        [InlineData("{new}", "abc123", "abc123", "0912-345678", "a@b.c", "行動電話只能輸入0~9的數字")]
        [InlineData("{new}", "abc123", "abc123", "091234567", "a@b.c", "行動電話必須輸入10位數字")]
        [InlineData("{new}", "abc123", "abc123", "0912345678", "ab.c", "不正確電子信箱格式")]
        [InlineData("member", "abc123", "abc123", "0912345678", "a@b.c", "帳號已有人使用，請重新輸入")]
        [InlineData("manager", "abc123", "abc123", "0912345678", "a@b.c", "帳號已有人使用，請重新輸入")]
        public void RegistrationRefusesBadFieldsAndTakenAccounts(string account, string password, string again, string phone, string email, string message)
        {
            Form1 form1 = Start();
            Form register = OpenRegister(form1);
            // The row count is taken before the click, so the last assertion proves that no member
            // was added.
            int members = Query("select u_id from Member").Rows.Count;
            FillRegister(register, account == "{new}" ? NewAccount("bad") : account, password, again, phone, email);

            // A refused registration gathers no texts at all. Its message appears only in
            // lblErrorInfo, and the register form stays on screen.
            Assert.Empty(Answering(() => Click(register, "btnRegister")));
            Assert.Equal(message, Find<Label>(register, "lblErrorInfo").Text);
            Assert.Same(register, ActiveScreen);
            Assert.Equal(members, Query("select u_id from Member").Rows.Count);
        }

        /// <summary>
        /// Fills all four fields before returning, so each caller only has to click
        /// btnResetPassword.
        /// </summary>
        static Form OpenForgetPassword(Form1 form1, string account, string email, string password, string again)
        {
            Click(form1, "btnToLogin");
            Click(ActiveScreen, "btnToForgetPassword");
            Form forget = Assert.IsType<ForgetPasswordForm>(ActiveScreen);
            SetText(forget, "txtMemberAccount", account);
            SetText(forget, "txtEmail", email);
            SetText(forget, "txtMemberPassword", password);
            SetText(forget, "txtComfirmPassword", again);
            return forget;
        }

        [Fact]
        public void ForgottenPasswordIsResetByAccountAndEmail()
        {
            // This test relies on AddMember giving the account the email account +
            // "@mail.example".
            string account = AddMember("林忘記");
            Form1 form1 = Start();
            Form forget = OpenForgetPassword(form1, account, account + "@mail.example", "newpass_9", "newpass_9");

            Assert.Equal(new[] { "密碼重設成功" }, Answering(() => Click(forget, "btnResetPassword")));
            Assert.IsType<MemberLoginForm>(ActiveScreen);
            Assert.True(PasswordIs(Query("select password from Member where account = @p0", account).Rows[0][0], "newpass_9"));
            LogIn(form1, account, "newpass_9");
            // Permission 1 after logging in with the new password shows the reset took effect.
            Assert.Equal(1, GlobalVar.Permission);
        }

        /// <summary>
        /// In the "abc 123" row, the space is the only fault. The last row pairs the seeded account
        /// with an email that is not its own. Every row must leave the seeded password member123 in
        /// place.
        /// </summary>
        [Theory]
        [InlineData("", "x@mail.example", "abc123", "abc123", "帳號、信箱和重設密碼不可以為空白")]
        [InlineData("member", "member@eatnet.example", "abc 123", "abc 123", "密碼只能由英數字與_組合而成")]
        [InlineData("member", "member@eatnet.example", "abcdefghij1234567", "abcdefghij1234567", "密碼最多只能輸入16個字")]
        [InlineData("member", "member@eatnet.example", "abc123", "abc12", "確認密碼與密碼不相符")]
        [InlineData("member", "other@eatnet.example", "abc123", "abc123", "帳號、信箱輸入錯誤")]
        public void ForgottenPasswordRefusesBadInput(string account, string email, string password, string again, string message)
        {
            Form1 form1 = Start();
            Form forget = OpenForgetPassword(form1, account, email, password, again);

            Assert.Empty(Answering(() => Click(forget, "btnResetPassword")));
            Assert.Equal(message, Find<Label>(forget, "lblErrorInfo").Text);
            Assert.True(PasswordIs(Query("select password from Member where account = 'member'").Rows[0][0], "member123"));
        }

        [Fact]
        public void MemberUpdatesPersonalDataAndChangesPassword()
        {
            string account = AddMember("黃資料");
            Form1 form1 = Start();
            LogIn(form1, account, "pass123");
            ClickMenu("個人資料管理");

            Form info = Assert.IsType<MemberInfoMT>(ActiveScreen);
            // These values come from AddMember (name, birthday 1990-07-04, phone, 5 points, male).
            // The birthday is split across three boxes, with no leading zeros.
            Assert.Equal(new[] { account, "黃資料", "1990", "7", "4", "0912345678", "5" },
                new[] { "txtMemberAccount", "txtName", "txtBirthdayYear", "txtBirthdayMonth", "txtBirthdayDate", "txtPhone", "txtPoints" }
                    .Select(name => Find<TextBox>(info, name).Text));
            Assert.True(Find<RadioButton>(info, "radioMale").Checked);
            // The password box must not show the stored plain password.
            Assert.NotEqual("pass123", Find<TextBox>(info, "txtMemberPassword").Text);

            SetText(info, "txtName", "黃新名");
            SetText(info, "txtPhone", "0900000000");
            SetText(info, "txtAddress", "花蓮縣");
            Find<RadioButton>(info, "radioFemale").Checked = true;
            Click(info, "btnUpdateInfo");
            // The update reports through the label, not through a gathered text.
            Assert.Equal("會員資料修改成功！", Find<Label>(info, "lblErrorInfo").Text);
            DataRow row = Query("select * from Member where account = @p0", account).Rows[0];
            Assert.Equal(new object[] { "黃新名", "0900000000", "花蓮縣", true }, new[] { row["name"], row["phone"], row["address"], row["sex"] });

            Click(info, "btnChangePassword");
            Form change = Assert.IsType<ChangePasswordForm>(ActiveScreen);
            // A wrong old password first. The same form is then reused with the new password
            // fields still filled.
            SetText(change, "txtOldMemberPassword", "pass124");
            SetText(change, "txtMemberPassword", "newpw_1");
            SetText(change, "txtComfirmPassword", "newpw_1");
            Click(change, "btnResetPassword");
            Assert.Equal("舊密碼輸入錯誤", Find<Label>(change, "lblErrorInfo").Text);

            SetText(change, "txtOldMemberPassword", "pass123");
            Assert.Equal(new[] { "密碼修改成功！" }, Answering(() => Click(change, "btnResetPassword")));
            Assert.IsType<MemberInfoMT>(ActiveScreen);
            Assert.True(PasswordIs(Query("select password from Member where account = @p0", account).Rows[0][0], "newpw_1"));
        }

        /// <summary>
        /// For staff, the job title is filled and the points box is hidden.
        /// </summary>
        [Fact]
        public void StaffSeesOwnDataWithTheJobTitle()
        {
            Form1 form1 = Start();
            LogIn(form1, "staff", "staff123");
            ClickMenu("個人資料管理");

            Form info = Assert.IsType<MemberInfoMT>(ActiveScreen);
            Assert.Equal("林員工", Find<TextBox>(info, "txtName").Text);
            Assert.Equal("一般員工", Find<TextBox>(info, "txtJob_Title").Text);
            Assert.False(Find<TextBox>(info, "txtPoints").Visible);
            Assert.True(Find<RadioButton>(info, "radioFemale").Checked);
        }

        [Theory]
        [InlineData("", "電子信箱不可為空白")]
        [InlineData("member.eatnet.example", "不正確電子信箱格式")]
        public void PersonalDataNeedsAnEmailWithAt(string email, string message)
        {
            Form1 form1 = Start();
            LogIn(form1, "member", "member123");
            ClickMenu("個人資料管理");
            SetText(ActiveScreen, "txtEmail", email);

            Click(ActiveScreen, "btnUpdateInfo");
            Assert.Equal(message, Find<Label>(ActiveScreen, "lblErrorInfo").Text);
            // The email is unchanged, so a failed check writes nothing.
            Assert.Equal("member@eatnet.example", Query("select email from Member where account = 'member'").Rows[0][0]);
        }

        /// <summary>
        /// Every row gives the correct old password, so only the new password rules can fail. The
        /// first row leaves both new fields empty.
        /// </summary>
        [Theory]
        [InlineData("member123", "", "", "密碼欄位均不可為空白")]
        [InlineData("member123", "abc#123", "abc#123", "密碼只能由英數字與_組合而成")]
        [InlineData("member123", "abcdefghij1234567", "abcdefghij1234567", "密碼最多只能輸入16個字")]
        [InlineData("member123", "abc123", "abc321", "確認密碼與密碼不相符")]
        public void ChangedPasswordIsChecked(string old, string password, string again, string message)
        {
            Form1 form1 = Start();
            LogIn(form1, "member", "member123");
            ClickMenu("個人資料管理");
            Click(ActiveScreen, "btnChangePassword");
            Form change = ActiveScreen;
            SetText(change, "txtOldMemberPassword", old);
            SetText(change, "txtMemberPassword", password);
            SetText(change, "txtComfirmPassword", again);

            Click(change, "btnResetPassword");
            Assert.Equal(message, Find<Label>(change, "lblErrorInfo").Text);
            Assert.True(PasswordIs(Query("select password from Member where account = 'member'").Rows[0][0], "member123"));
        }
    }
}
