/*
 * Checks the main window's login flow through ProgramDriver. A fresh start shows the visitor menu
 * and the seeded meals. Each seeded role gets its own label and button count, and btnToLogin then
 * logs out back to the visitor state. Wrong or empty input leaves an error label with nobody
 * logged in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static PersonProject0428.Tests.ProgramDriver;

namespace PersonProject0428.Tests
{
    public class LoginTests
    {
        [Fact]
        public void StartShowsTheVisitorButtonsAndTheSeededMenu()
        {
            Form1 form1 = Start();

            Assert.Equal(new List<string> { "點餐系統", "點餐查詢", "購物車" }, MenuTexts());
            Assert.IsType<OrderSystem>(ActiveScreen);
            Assert.Equal(new[] { "經典牛肉堡", "香雞堡", "鮮蔬堡" }, GlobalVar.MainDishList.ConvertAll(m => (string)m[1]));
            Assert.Equal(3, GlobalVar.MealPanelList.Count);
            form1.Close();
        }

        [Theory]
        [InlineData("member", "member123", "會員 王小明", 4)]
        [InlineData("staff", "staff123", "員工 林員工", 3)]
        [InlineData("manager", "manager123", "經理 陳經理", 5)]
        public void LoginGivesEachRoleItsButtonsAndLogoutGoesBackToVisitor(string account, string password, string shown, int buttons)
        {
            Form1 form1 = Start();

            LogIn(form1, account, password);
            Assert.Equal(shown, Find<Label>(form1, "lblMemberLoginInfo").Text);
            Assert.Equal(buttons, GlobalVar.ControlButtomList.Count);

            // While someone is logged in, the same button logs out. Permission 0 and the
            // three-entry menu mark the visitor state.
            Click(form1, "btnToLogin");
            Assert.Equal(0, GlobalVar.Permission);
            Assert.Equal(new List<string> { "點餐系統", "點餐查詢", "購物車" }, MenuTexts());
            form1.Close();
        }

        [Fact]
        public void LoginRefusesEmptyAndWrongInput()
        {
            Form1 form1 = Start();
            Click(form1, "btnToLogin");
            Form login = ActiveScreen;

            // Both boxes are empty first, then a known account is tried with a wrong password, on
            // the same screen.
            Click(login, "btnLogin");
            Assert.Equal("帳號、密碼不可為空白", Find<Label>(login, "lblErrorInfo").Text);

            SetText(login, "txtMemberAccount", "member");
            SetText(login, "txtMemberPassword", "member124");
            Click(login, "btnLogin");
            Assert.Equal("帳號、密碼輸入不正確，請重新輸入。", Find<Label>(login, "lblErrorInfo").Text);
            Assert.Equal(0, GlobalVar.Permission);
            Assert.Same(login, ActiveScreen);
        }
    }
}
