using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PersonProject0428.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does (Form1 and its Load) and drives its windows the way a
    /// person would: set a control's text, click a button, answer a message box.
    /// </summary>
    static class ProgramDriver
    {
        /// <summary>GlobalVar.ImageFileDir as the program worked it out from the start-up path.</summary>
        public static readonly string StartupImageFileDir = GlobalVar.ImageFileDir;

        /// <summary>A copy of src/Properties/ImageSource, so that pictures saved by a test stay out of the tree.</summary>
        public static readonly string ImageDir = CopyPictures();

        static string CopyPictures()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "src", "PersonProject0428.csproj"))) dir = Path.GetDirectoryName(dir);
            string copy = Path.Combine(Path.GetTempPath(), "PersonProject0428.Tests", "ImageSource");
            Directory.CreateDirectory(copy);
            foreach (string picture in Directory.GetFiles(Path.Combine(dir, "src", "Properties", "ImageSource")))
                File.Copy(picture, Path.Combine(copy, Path.GetFileName(picture)), true);
            return copy + Path.DirectorySeparatorChar;
        }

        /// <summary>A fresh start of the program: the static state of a new process, then Form1.</summary>
        public static Form1 Start()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            GlobalVar.Permission = 0;
            GlobalVar.UserName = "";
            GlobalVar.SearchType = 0;
            GlobalVar.CurrentMealClass = 0;
            GlobalVar.activeChildForm = null;
            GlobalVar.StaffClass.Clear();
            GlobalVar.OrderClass.Clear();
            GlobalVar.OptionList.Clear();
            GlobalVar.MealStateList.Clear();
            GlobalVar.MealPictureList.Clear();
            GlobalVar.ControlButtomList.Clear();
            GlobalVar.OrderClassButton.Clear();
            GlobalVar.MealPanelList.Clear();
            // the test host's start-up path is not the program's, so the pictures are pointed at here
            GlobalVar.ImageFileDir = ImageDir;

            var form1 = new Form1();
            form1.Show();
            Application.DoEvents();
            // a new visitor: the number made from the clock may have been another test's visitor
            Execute("delete from Cart where u_id = @p0", GlobalVar.UserU_id);
            Execute("delete from [Order] where u_id = @p0", GlobalVar.UserU_id);
            return form1;
        }

        /// <summary>A click on a meal tile of the ordering screen.</summary>
        public static void ClickTile(int index)
        {
            Control tile = GlobalVar.MealPanelList[index].Controls[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tile, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Puts a meal in the cart through the ordering screen and the meal detail.</summary>
        public static void AddToCart(int category, int index, int count = 1, bool secondOption = false)
        {
            ClickMenu("點餐系統");
            GlobalVar.OrderClassButton[category].PerformClick();
            Application.DoEvents();
            ClickTile(index);
            for (int i = 1; i < count; i++) Click(ActiveScreen, "btnPlusCount");
            if (secondOption) Find<RadioButton>(ActiveScreen, "radioOption2").Checked = true;
            Click(ActiveScreen, "btnJoinCart");
        }

        /// <summary>Checks out the cart through the cart screen and CheckOutForm; returns the order number.</summary>
        public static int CheckOut()
        {
            ClickMenu("購物車");
            Click(ActiveScreen, "btnGoCheckOut");
            int orderId = int.Parse(Find<TextBox>(ActiveScreen, "txtOrder_id").Text);
            Answering(() => Click(ActiveScreen, "btnPayComfirm"));
            return orderId;
        }

        /// <summary>A member added straight to the database, for tests that change a member.</summary>
        public static string AddMember(string name, string password = "pass123")
        {
            string account = NewAccount("m");
            Execute("insert into Member(account, password, name, birthday, phone, email, address, permissions, bonus_points, sex) " +
                "values (@p0, @p1, @p2, @p3, '0912345678', @p4, N'高雄市', 1, 5, 0)", account, GlobalVar.HashPassword(password), name, new DateTime(1990, 7, 4), account + "@mail.example");
            return account;
        }

        /// <summary>Whether a stored password column holds the hash of this password.</summary>
        public static bool PasswordIs(object stored, string password) => GlobalVar.HashPassword(password, stored.ToString()) == stored.ToString();

        public static Search SearchWindow => Application.OpenForms.OfType<Search>().Single();

        /// <summary>Opens the Search window from the management screen, searches and picks the first row.</summary>
        public static void SearchAndPick(int condition, string word)
        {
            Click(ActiveScreen, "btnSearch");
            Search search = SearchWindow;
            Find<ComboBox>(search, "comboCondition").SelectedIndex = condition;
            SetText(search, "txtSearchWord", word);
            Click(search, "btnSearch");
            Find<ListBox>(search, "listboxResult").SelectedIndex = 0;
            Application.DoEvents();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            Control[] found = root.Controls.Find(name, true);
            Assert.True(found.Length > 0, name + " not found in " + root.Name);
            return (T)found[0];
        }

        public static void SetText(Control root, string name, string text)
        {
            Find<Control>(root, name).Text = text;
            Application.DoEvents();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Types into a combo box as the keyboard does: a WM_CHAR a character, to its edit box where it has one.</summary>
        public static void Type(ComboBox combo, string text)
        {
            Control target = (Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(combo) ?? combo;
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char key in text) wndProc.Invoke(target, new object[] { Message.Create(target.Handle, 0x0102, (IntPtr)key, IntPtr.Zero) });
            Application.DoEvents();
        }

        /// <summary>The left-hand button with this text, clicked.</summary>
        public static void ClickMenu(string text)
        {
            Button button = GlobalVar.ControlButtomList.Single(b => b.Text == text);
            button.PerformClick();
            Application.DoEvents();
        }

        public static Form ActiveScreen => GlobalVar.activeChildForm;

        /// <summary>
        /// Runs the action and answers every message box that it shows; returns their texts.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action, string chooseFile = null)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // a file dialog: the file name typed in and Open clicked
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    object owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                    FieldInfo Field(string name) => typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    ((ComboBox)Field("fileNameComboBox").GetValue(owner)).Text = chooseFile;
                    ((Button)Field("openSaveButton").GetValue(owner)).PerformClick();
                }
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    if (!box.Visible) continue;
                    texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        public static List<string> Answering(Action action) => Answering(DialogResult.OK, action);

        public static void ChoosingFile(string path, Action action) => Answering(DialogResult.OK, action, path);

        /// <summary>Logs in through Form1's login button and MemberLoginForm.</summary>
        public static void LogIn(Form1 form1, string account, string password)
        {
            Click(form1, "btnToLogin");
            SetText(ActiveScreen, "txtMemberAccount", account);
            SetText(ActiveScreen, "txtMemberPassword", password);
            Click(ActiveScreen, "btnLogin");
        }

        public static List<string> MenuTexts() => GlobalVar.ControlButtomList.Select(b => b.Text).ToList();

        /// <summary>Reads the database through the same server the program uses.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(GlobalVar.strDBConnectString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                var table = new DataTable();
                conn.Open();
                using (SqlDataReader reader = cmd.ExecuteReader()) table.Load(reader);
                return table;
            }
        }

        public static int Execute(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(GlobalVar.strDBConnectString))
            using (var cmd = new SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>An account name no other test uses.</summary>
        public static string NewAccount(string prefix) => prefix + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
    }
}
