/*
 * Drives the staff and manager screens of the running program through ProgramDriver, logging in
 * with fixed accounts and checking both what the windows show and what lands in the database. Each
 * test starts with Start, which closes open windows and resets the program's shared static state
 * before Form1 is shown. Tests seed their own rows with Execute, using random order numbers and
 * fresh account names so they do not collide, and read results back with Query. The meal test
 * writes the product row back to the values it first asserted, so the same search by name works on
 * the next run.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static PersonProject0428.Tests.ProgramDriver;

namespace PersonProject0428.Tests
{
    /// <summary>The staff's and the manager's screens: order states, meals, members and staff.</summary>
    public class ManagementTests
    {
        /// <summary>
        /// One shared generator, so orders added in the same test get different numbers rather than
        /// repeating a seed taken from the same clock tick.
        /// </summary>
        static readonly Random OrderNumbers = new Random();

        /// <summary>
        /// Inserts a pending order for the given user straight into the database, with a total of
        /// 120 and one detail line for product 2, and returns its number.
        /// </summary>
        static int AddOrder(int uid)
        {
            // The number falls between 100000000 and int.MaxValue - 1, so it is always nine or ten
            // digits; the returned value is how tests find the row again.
            int orderId = OrderNumbers.Next(100000000, int.MaxValue);
            // The last value, 0, is the state that the staff list shows as pending; the test below
            // expects a finished order to read 1.
            Execute("insert into [Order] values (@p0, @p1, 120, @p2, 0)", orderId, uid, DateTime.Now);
            Execute("insert into Order_Detail values (@p0, 2, 1, 120, 1, 0, 0, 0, 0, 0)", orderId);
            return orderId;
        }

        /// <summary>
        /// Each order row is a Panel nested in panel1, and its state ComboBox carries the order
        /// number in Tag. Single fails the test if no combo or more than one combo matches.
        /// </summary>
        static ComboBox StateCombo(Form screen, int orderId) =>
            Find<Panel>(screen, "panel1").Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ComboBox>()).Single(c => (int)c.Tag == orderId);

        [Fact]
        public void StaffMarksOrdersDoneOrDeletedAndTheyLeaveThePendingList()
        {
            // Distinct users 777 to 779 keep the three orders apart; only the third is left
            // untouched, as the control case.
            int done = AddOrder(777), deleted = AddOrder(778), kept = AddOrder(779);
            Form1 form1 = Start();
            LogIn(form1, "staff", "staff123");

            // A staff login lands directly on OrderSearch, with no menu click.
            Form orders = Assert.IsType<OrderSearch>(ActiveScreen);
            Assert.Equal(new[] { "製作中", "已完成", "刪除" }, StateCombo(orders, done).Items.Cast<string>());
            StateCombo(orders, done).SelectedIndex = 1;
            StateCombo(orders, deleted).SelectedIndex = 2;
            // The update asks for confirmation once, and Yes is the answer. Exactly one box text
            // is expected, so a successful update shows no further message.
            Assert.Equal(new[] { "是否確認更新訂單狀態？" }, Answering(DialogResult.Yes, () => Click(orders, "btnUpdateState")));

            Assert.Equal(1, Query("select state from [Order] where order_id = @p0", done).Rows[0][0]);
            Assert.Empty(Query("select * from [Order] where order_id = @p0", deleted).Rows);
            Assert.Empty(Query("select * from Order_Detail where order_id = @p0", deleted).Rows);
            // Order numbers are read from labels that sit directly in panel1, not from the nested
            // row panels that StateCombo searches.
            var shown = Find<Panel>(orders, "panel1").Controls.OfType<Label>().Select(l => l.Text).ToList();
            Assert.DoesNotContain(done.ToString(), shown);
            Assert.DoesNotContain(deleted.ToString(), shown);
            Assert.Contains(kept.ToString(), shown);
        }

        [Fact]
        public void ManagerFindsAMealEditsItChoosesAPictureAndSaves()
        {
            Form1 form1 = Start();
            LogIn(form1, "manager", "manager123");
            ClickMenu("餐點資料管理");
            Form meals = Assert.IsType<MealInfoMT>(ActiveScreen);

            SearchAndPick(2, "咖啡");
            Assert.Equal(new[] { "9", "咖啡", "45", "飲料", "coffee.png" },
                new[] { "txtP_id", "txtMealName", "txtMealPrice", "comboBoxMealType", "txtPicName" }.Select(name => Find<Control>(meals, name).Text));

            // The meal's current picture is saved under a unique temp name, which gives the upload
            // a real image file.
            string picture = Path.Combine(Path.GetTempPath(), NewAccount("latte") + ".png");
            Find<PictureBox>(meals, "pictureBoxMeal").Image.Save(picture);
            // ChoosingFile types this path into the file dialog and clicks Open. Afterwards only
            // the bare file name is shown in txtPicName.
            ChoosingFile(picture, () => Click(meals, "btnUploadPic"));
            Assert.Equal(Path.GetFileName(picture), Find<TextBox>(meals, "txtPicName").Text);

            SetText(meals, "txtMealName", "拿鐵");
            SetText(meals, "txtMealPrice", "50");
            Find<CheckBox>(meals, "chkisDiscount").Checked = true;
            SetText(meals, "txtDiscountPrice", "50");
            Click(meals, "btnUpdate");
            // A discount of 50 against a price of 50 is refused on lblErrorInfo without a message
            // box, so equal counts as too high.
            Assert.Equal("折扣價格不可大於或等於餐點價格", Find<Label>(meals, "lblErrorInfo").Text);

            SetText(meals, "txtDiscountPrice", "40");
            // A discount of 40 (less than 50) passes and the save raises a single confirmation
            // box.
            Assert.Equal(new[] { "餐點拿鐵已儲存。" }, Answering(() => Click(meals, "btnUpdate")));
            DataRow row = Query("select * from Product_Detail where p_id = 9").Rows[0];
            Assert.Equal(new object[] { "拿鐵", 50, 40, 2, Path.GetFileName(picture) },
                new[] { row["name"], row["price"], row["discountprice"], row["mealtype"], row["image"] });
            // Saving copies the chosen picture into ImageDir, the test's copy of the picture
            // folder, under its own file name.
            Assert.True(File.Exists(ImageDir + Path.GetFileName(picture)));
            // Puts product 9 back to the values asserted at the start.
            Execute("update Product_Detail set name = N'咖啡', price = 45, discountprice = 0, image = 'coffee.png' where p_id = 9");
        }

        [Fact]
        public void ManagerEditsAMemberAndDeletesItWithItsCartAndOrders()
        {
            // AddMember stores birthday 1990-07-04, 5 bonus points and the password pass123; the
            // field checks below expect these values.
            string account = AddMember("趙會員");
            int uid = (int)Query("select u_id from Member where account = @p0", account).Rows[0][0];
            Execute("insert into Cart(u_id, p_id, count, total, isoption1, optionchoose1, isoption2, optionchoose2, isoption3, optionchoose3) values (@p0, 4, 1, 45, 0, 0, 0, 0, 0, 0)", uid);
            int orderId = AddOrder(uid);
            Form1 form1 = Start();
            LogIn(form1, "manager", "manager123");
            ClickMenu("會員資料管理");
            Form manager = Assert.IsType<MemberManager>(ActiveScreen);

            SearchAndPick(2, account);
            // The birthday is split across three combos (1990, 7, 4), and points show the seeded
            // 5.
            Assert.Equal(new[] { uid.ToString(), account, "趙會員", "1990", "7", "4", "5" },
                new[] { "txtMemberID", "txtMemberAccount", "txtName", "comboBirthdayYear", "comboBirthdayMonth", "comboBirthdayDate", "txtPoints" }
                    .Select(name => Find<Control>(manager, name).Text));
            // the selection cleared (as clearing the list for a new search does), a condition typed
            // over the list, then the same search again
            Find<ListBox>(SearchWindow, "listboxResult").SelectedIndex = -1;
            // Typing over the condition combo and searching again must still give exactly one
            // result, because the account name is unique.
            Type(Find<ComboBox>(SearchWindow, "comboCondition"), "會員");
            Click(SearchWindow, "btnSearch");
            Assert.Single(Find<ListBox>(SearchWindow, "listboxResult").Items.Cast<string>());

            // chkEdit must be checked before btnUpdateInfo will save.
            Find<CheckBox>(manager, "chkEdit").Checked = true;
            SetText(manager, "txtName", "趙改名");
            SetText(manager, "txtPoints", "80");
            Assert.Equal(new[] { "會員資料修改成功！" }, Answering(() => Click(manager, "btnUpdateInfo")));
            DataRow row = Query("select * from Member where u_id = @p0", uid).Rows[0];
            Assert.Equal(new object[] { "趙改名", 80, new DateTime(1990, 7, 4) }, new[] { row["name"], row["bonus_points"], row["birthday"] });
            Assert.True(PasswordIs(row["password"], "pass123"));

            // Contains rather than Equal, because the delete may show more than one box; Yes
            // answers the confirmation.
            Assert.Contains("資料刪除成功！", Answering(DialogResult.Yes, () => Click(manager, "btnDelete")));
            Assert.Empty(Query("select * from Member where u_id = @p0", uid).Rows);
            Assert.Empty(Query("select * from Cart where u_id = @p0", uid).Rows);
            Assert.Empty(Query("select * from [Order] where u_id = @p0", uid).Rows);
            Assert.Empty(Query("select * from Order_Detail where order_id = @p0", orderId).Rows);
        }

        /// <summary>
        /// Fills every field of the new-staff form with the password staff_pw1, the salary 30000
        /// and the first job title; callers choose the account, phone and email to test validation.
        /// </summary>
        static void FillStaff(Form manager, string account, string phone, string email)
        {
            SetText(manager, "txtMemberAccount", account);
            SetText(manager, "txtMemberPassword", "staff_pw1");
            SetText(manager, "txtName", "周新人");
            SetText(manager, "txtPhone", phone);
            SetText(manager, "txtEmail", email);
            SetText(manager, "txtSalary", "30000");
            Find<ComboBox>(manager, "comboJob_Title").SelectedIndex = 0;
        }

        [Fact]
        public void ManagerAddsEditsAndDeletesStaff()
        {
            Form1 form1 = Start();
            LogIn(form1, "manager", "manager123");
            ClickMenu("員工資料管理");
            Form manager = Assert.IsType<MemberManager>(ActiveScreen);
            // Staff and members share the MemberManager form, so this title is what shows that
            // staff mode is open.
            Assert.Equal("員工資料管理", Find<Label>(manager, "lblMemberManagerTitle").Text);

            string account = NewAccount("s");
            // from edit mode straight to new-data mode
            Find<CheckBox>(manager, "chkEdit").Checked = true;
            // Checking new-data mode while edit mode is on unchecks edit mode; the two asserts
            // after it check this.
            Find<CheckBox>(manager, "chkNewData").Checked = true;
            Assert.False(Find<CheckBox>(manager, "chkEdit").Checked);
            Assert.True(Find<CheckBox>(manager, "chkNewData").Checked);
            FillStaff(manager, account, "0955555555", account + "@eatnet.example");
            // Typing 外場 replaces the selected job title, and that typed text is what gets stored
            // in job_title; the row also gets permissions 2.
            Type(Find<ComboBox>(manager, "comboJob_Title"), "外場");
            Assert.Contains("員工資料新增成功！", Answering(() => Click(manager, "btnUpdateInfo")));
            DataRow row = Query("select * from Staff where account = @p0", account).Rows[0];
            Assert.Equal(new object[] { "周新人", 2, "外場", 30000 }, new[] { row["name"], row["permissions"], row["job_title"], row["salary"] });
            Assert.True(PasswordIs(row["password"], "staff_pw1"));

            SearchAndPick(2, account);
            Assert.Equal("外場", Find<ComboBox>(manager, "comboJob_Title").Text);
            Find<CheckBox>(manager, "chkEdit").Checked = true;
            SetText(manager, "txtSalary", "35000");
            // A new password given while editing is stored too; PasswordIs checks it against the
            // new hash.
            SetText(manager, "txtMemberPassword", "staff_pw2");
            Assert.Equal(new[] { "員工資料修改成功！" }, Answering(() => Click(manager, "btnUpdateInfo")));
            row = Query("select * from Staff where account = @p0", account).Rows[0];
            Assert.Equal(35000, row["salary"]);
            Assert.True(PasswordIs(row["password"], "staff_pw2"));

            Assert.Contains("資料刪除成功！", Answering(DialogResult.Yes, () => Click(manager, "btnDelete")));
            Assert.Empty(Query("select * from Staff where account = @p0", account).Rows);
        }

        /// <summary>
        /// Each case expects one error message. The cases are an account already in use, an empty
        /// account, an account with a space, a phone with a letter, a nine-digit phone, and an
        /// email with no @.
        /// </summary>
        [Theory]
        [InlineData("member", "0955555555", "x@eatnet.example", "帳號已有人使用，請重新輸入")]
        [InlineData("", "0955555555", "x@eatnet.example", "員工帳號、密碼、姓名、信箱和到職日期不可為空白")]
        [InlineData("new staff", "0955555555", "x@eatnet.example", "帳號只能由英數字與_組合而成")]
        [InlineData("{new}", "09555a5555", "x@eatnet.example", "行動電話只能輸入0~9的數字")]
        [InlineData("{new}", "095555555", "x@eatnet.example", "行動電話必須輸入10位數字")]
        [InlineData("{new}", "0955555555", "x.eatnet", "不正確電子信箱格式")]
        public void NewStaffIsChecked(string account, string phone, string email, string message)
        {
            Form1 form1 = Start();
            LogIn(form1, "manager", "manager123");
            ClickMenu("員工資料管理");
            Form manager = ActiveScreen;
            int staff = Query("select s_id from Staff").Rows.Count;
            Find<CheckBox>(manager, "chkNewData").Checked = true;
            // {new} is replaced by a fresh account, so only the phone or email in that case can
            // fail.
            FillStaff(manager, account == "{new}" ? NewAccount("s") : account, phone, email);

            Click(manager, "btnUpdateInfo");
            Assert.Equal(message, Find<Label>(manager, "lblErrorInfo").Text);
            Assert.Equal(staff, Query("select s_id from Staff").Rows.Count);
        }

        [Fact]
        public void MemberDataCannotBeSavedOrDeletedBeforeASearch()
        {
            Form1 form1 = Start();
            LogIn(form1, "manager", "manager123");
            ClickMenu("會員資料管理");
            Form manager = ActiveScreen;
            // Edit mode is turned on but no record has been searched, so both buttons below must
            // refuse and report it on lblErrorInfo.
            Find<CheckBox>(manager, "chkEdit").Checked = true;

            Click(manager, "btnUpdateInfo");
            Assert.Equal("必須先搜尋資料才能進行修改", Find<Label>(manager, "lblErrorInfo").Text);
            Click(manager, "btnDelete");
            Assert.Equal("必須先搜尋資料才能進行刪除", Find<Label>(manager, "lblErrorInfo").Text);
        }
    }
}
