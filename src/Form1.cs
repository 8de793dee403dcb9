/*
 * Hosts the application shell. On load it fixes the database connection string, fills the shared
 * lists in GlobalVar, reads the product catalogue from Product_Detail into four in-memory lists,
 * gives the session a visitor id and shows OrderSystem inside panel_ChildForm. Screen changes go
 * through OpenChildForm, which closes the previous child held in GlobalVar.activeChildForm before
 * embedding the new one. GenerateControlButton rebuilds the left-hand column of buttons from
 * GlobalVar.Permission, and each click is routed by the button's position in
 * GlobalVar.ControlButtomList. Logging out resets the session globals and repeats the visitor
 * setup.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;

namespace PersonProject0428
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builder for the fallback connection string; it is only read in Form1_Load.
        /// </summary>
        private SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder();

        public Form1()
        {
            InitializeComponent();
        }


        private void Form1_Load(object sender, EventArgs e)
        {
            // The fallback targets the local default instance ("."), database PersonProject2, with
            // Windows authentication. An App.config entry named PersonProject2 replaces it just
            // below.
            scsb.DataSource = ".";
            scsb.InitialCatalog = "PersonProject2";
            scsb.IntegratedSecurity = true;
            GlobalVar.strDBConnectString = scsb.ConnectionString;
            //App.config 設有連線字串時，改用設定檔的連線字串
            if (ConfigurationManager.ConnectionStrings["PersonProject2"] != null)
                GlobalVar.strDBConnectString = ConfigurationManager.ConnectionStrings["PersonProject2"].ConnectionString;

            // This prints the builder's string, which is the fallback even when the App.config
            // value is the one in use.
            Console.Write(scsb.ConnectionString);
            Console.WriteLine("圖檔路徑預設：" + GlobalVar.ImageFileDir);

            //新增階級清單
            GlobalVar.AddStaffClass();                          //新增員工階級
            GlobalVar.AddOrderClass();                          //新增餐品階級
            GlobalVar.AddMealState();                           //新增餐品狀況
            GlobalVar.AddOptionList();                          //新增餐品配置項目
            SetVisitorID();                                     //設定訪問者ID
            Console.WriteLine(string.Format("當前訪問者ID：{0}", GlobalVar.UserU_id));
            // DefaultLoadMealMenu opens its connection with the GlobalVar.strDBConnectString set
            // above. Its loop bound is GlobalVar.OrderClass.Count as it stands after the Add*
            // calls.
            DefaultLoadMealMenu();
            //預設點餐系統
            OpenChildForm(new OrderSystem(this));

            //Generate SystemButton
            GenerateControlButton();
        }

        internal void GenerateControlButton()
        {
            // Any earlier buttons are disposed, which also removes each one from the form. The
            // list is then emptied so the new buttons start again at index 0, which keeps each
            // button's list index equal to its loop index i.
            if (GlobalVar.ControlButtomList.Count != 0)
            {
                Console.WriteLine("執行按鈕清除");
                for (int i = GlobalVar.ControlButtomList.Count - 1; i >= 0; i--)
                {
                    Console.WriteLine("移除按鈕「" + GlobalVar.ControlButtomList[i].Text + "」");
                    GlobalVar.ControlButtomList[i].Dispose();
                }
                GlobalVar.ControlButtomList.Clear();
            }

            Console.WriteLine("執行按鈕生成…");
            MemberGroup ControlButtom = new MemberGroup();
            // There is one branch per permission. The branches differ only in the button count
            // taken from GlobalVar and the log text, except that visitor buttons are 202 pixels
            // wide and the others 201. A permission matching no case leaves the column empty.
            switch (GlobalVar.Permission)
            {
                case (int)LoginState.Visitor:
                    Console.WriteLine("開始訪客按鈕生成…");
                    for (int i = 0; i < GlobalVar.VisitorButtomCount; i++)
                    {
                        Button btnSetting = new Button();

                        btnSetting.Font = new Font("微軟正黑體",14.0F);
                        btnSetting.ForeColor = Color.Black;
                        btnSetting.BackColor = Color.FromArgb(255, 192, 128);    //設定背景色
                        btnSetting.FlatStyle = FlatStyle.Flat;                   //無邊框效果

                        btnSetting.TextAlign = ContentAlignment.MiddleCenter;    //文字對齊，一般用法為：Left，Center
                        // The caption for slot i comes from ChooseGenerateButtom(i), and the click
                        // handler later acts on the same i. Caption and action therefore line up
                        // only through this shared index.
                        btnSetting.Text = ControlButtom.ChooseGenerateButtom(i);      //控制文字
                        btnSetting.Size = new Size(202, 40);                     //設定大小
                        // Buttons stack 60 pixels apart from y = 95 and are 40 pixels tall,
                        // leaving 20-pixel gaps: i = 0 sits at 95, i = 1 at 155 and i = 2 at 215.
                        // x = -1 places them one pixel past the left edge.
                        btnSetting.Location = new Point(-1, 95 + 60 * i);       //設定位置
                        btnSetting.Click += ControlButtonEvent_Click;
                        Controls.Add(btnSetting);
                        GlobalVar.ControlButtomList.Add(btnSetting);    //新增控制項
                        Console.WriteLine(string.Format("生成訪客控制按鈕「{0}」，按鈕序號：{1}", ControlButtom.ChooseGenerateButtom(i), GlobalVar.ControlButtomList.IndexOf(btnSetting)));
                    }
                    break;
                case (int)LoginState.Member:
                    Console.WriteLine("開始會員按鈕生成…");
                    for (int i = 0; i < GlobalVar.MemberButtomCount; i++)
                    {
                        Button btnSetting = new Button();

                        btnSetting.Font = new Font("微軟正黑體", 14.0F);
                        btnSetting.ForeColor = Color.Black;
                        btnSetting.BackColor = Color.FromArgb(255, 192, 128);    //設定背景色
                        btnSetting.FlatStyle = FlatStyle.Flat;                   //無邊框效果

                        btnSetting.TextAlign = ContentAlignment.MiddleCenter;    //文字對齊，一般用法為：Left，Center
                        btnSetting.Text = ControlButtom.ChooseGenerateButtom(i);      //控制文字
                        btnSetting.Size = new Size(201, 40);                     //設定大小
                        btnSetting.Location = new Point(-1, 95 + 60 * i);        //設定位置
                        btnSetting.Click += ControlButtonEvent_Click;
                        Controls.Add(btnSetting);
                        GlobalVar.ControlButtomList.Add(btnSetting);    //新增控制項
                        Console.WriteLine(string.Format("生成會員控制按鈕「{0}」，按鈕序號：{1}", ControlButtom.ChooseGenerateButtom(i), GlobalVar.ControlButtomList.IndexOf(btnSetting)));
                    }
                    break;
                case (int)LoginState.Staff:
                    Console.WriteLine("開始員工按鈕生成…");
                    for (int i = 0; i < GlobalVar.StaffButtomCount; i++)
                    {
                        Button btnSetting = new Button();

                        btnSetting.Font = new Font("微軟正黑體", 14.0F);
                        btnSetting.ForeColor = Color.Black;
                        btnSetting.BackColor = Color.FromArgb(255, 192, 128);    //設定背景色
                        btnSetting.FlatStyle = FlatStyle.Flat;                   //無邊框效果

                        btnSetting.TextAlign = ContentAlignment.MiddleCenter;    //文字對齊，一般用法為：Left，Center
                        btnSetting.Text = ControlButtom.ChooseGenerateButtom(i);      //控制文字
                        btnSetting.Size = new Size(201, 40);                     //設定大小
                        btnSetting.Location = new Point(-1, 95 + 60 * i);        //設定位置
                        btnSetting.Click += ControlButtonEvent_Click;
                        Controls.Add(btnSetting);
                        GlobalVar.ControlButtomList.Add(btnSetting);    //新增控制項
                        Console.WriteLine(string.Format("生成員工控制按鈕「{0}」，按鈕序號：{1}", ControlButtom.ChooseGenerateButtom(i), GlobalVar.ControlButtomList.IndexOf(btnSetting)));
                    }
                    break;
                case (int)LoginState.Manager:
                    Console.WriteLine("開始經理按鈕生成…");
                    for (int i = 0; i < GlobalVar.ManagerButtomCount; i++)
                    {
                        Button btnSetting = new Button();

                        btnSetting.Font = new Font("微軟正黑體", 14.0F);
                        btnSetting.ForeColor = Color.Black;
                        btnSetting.BackColor = Color.FromArgb(255, 192, 128);    //設定背景色
                        btnSetting.FlatStyle = FlatStyle.Flat;                   //無邊框效果
                        btnSetting.TextAlign = ContentAlignment.MiddleCenter;    //文字對齊，一般用法為：Left，Center
                        btnSetting.Text = ControlButtom.ChooseGenerateButtom(i);      //控制文字
                        btnSetting.Size = new Size(201, 40);                     //設定大小
                        btnSetting.Location = new Point(-1, 95 + 60 * i);        //設定位置
                        btnSetting.Click += ControlButtonEvent_Click;
                        Controls.Add(btnSetting);
                        GlobalVar.ControlButtomList.Add(btnSetting);    //新增控制項
                        Console.WriteLine(string.Format("生成經理控制按鈕「{0}」，按鈕序號：{1}", ControlButtom.ChooseGenerateButtom(i), GlobalVar.ControlButtomList.IndexOf(btnSetting)));
                    }
                    break;
            }
        }

        //控制按鈕點選事件
        private void ControlButtonEvent_Click(object sender, EventArgs e)
        {
            // Only the button's position in ControlButtomList, which equals the i it was created
            // with, is passed on. The handler chosen by the current permission maps that number to
            // an action, and a fresh SystemButtom is built for each click with this form passed
            // in.
            Button ClickedBtn = (Button)sender;

            SystemButtom CallButtom = new SystemButtom(this);
            switch (GlobalVar.Permission)
            {
                case (int)LoginState.Visitor:
                    CallButtom.VisitorControlButtonEvent(GlobalVar.ControlButtomList.IndexOf(ClickedBtn));
                    break;
                case (int)LoginState.Member:
                    CallButtom.MemberControlButtonEvent(GlobalVar.ControlButtomList.IndexOf(ClickedBtn));
                    break;
                case (int)LoginState.Staff:
                    CallButtom.StaffControlButtonEvent(GlobalVar.ControlButtomList.IndexOf(ClickedBtn));
                    break;
                case (int)LoginState.Manager:
                    CallButtom.ManagerControlButtonEvent(GlobalVar.ControlButtomList.IndexOf(ClickedBtn));
                    break;
            }

        }

        internal void OpenChildForm(Form childform)
        {
            // Closing the previous child first means only one form is embedded in the panel at a
            // time.
            if (GlobalVar.activeChildForm != null)                                                                 //關閉當前處理中的子表單
            {
                GlobalVar.activeChildForm.Close();
            }

            GlobalVar.activeChildForm = childform;
            // TopLevel must be false before the form is added to the panel, because adding a
            // top-level control to another control's Controls throws.
            childform.TopLevel = false;                                                                                  //子表單轉換為一般視窗
            childform.FormBorderStyle = FormBorderStyle.None;                                                            //邊框樣式為無邊框
            // Dock Fill sizes the child to the 850 by 580 panel.
            childform.Dock = DockStyle.Fill;                                                                             //子表單充滿父介面
            panel_ChildForm.Controls.Add(childform);                                                                     //將子表單加入父介面Panel
            panel_ChildForm.Tag = childform;
            childform.BringToFront();
            childform.Show();
        }

        /* 登入按鈕 */
        internal void LoginButtomChange()
        {
            // Any permission other than Visitor counts as signed in and shows the logout text.
            // Both branches also restore the blue that btnToLogin_Click turns purple.
            if (GlobalVar.Permission == (int)LoginState.Visitor)
            {
                btnToLogin.Text = "會員登入";
                btnToLogin.ForeColor = Color.Blue;
            }
            else
            {
                btnToLogin.Text = "會員登出";
                btnToLogin.ForeColor = Color.Blue;
            }
        }

        internal void LoginOutEvent()
        {
            // Permission is reset first because GenerateControlButton and LoginButtomChange,
            // called below, both branch on it.
            GlobalVar.Permission = (int)LoginState.Visitor;
            GlobalVar.UserName = "";
            GlobalVar.UserU_id = 0;
            GlobalVar.SearchType = 0;
            GlobalVar.CurrentMealClass = (int)OrderClass.MainDish;

            lblMemberLoginInfo.Text = "訪客";
            // A new visitor id replaces the zero set above.
            SetVisitorID();
            Console.WriteLine(string.Format("當前訪問者ID：{0}", GlobalVar.UserU_id));
            GenerateControlButton();
            LoginButtomChange();
            //預設點餐系統
            OpenChildForm(new OrderSystem(this));
            // Restores the Teal background set in the designer.
            this.BackColor = Color.Teal;
        }

        private void btnToLogin_Click(object sender, EventArgs e)
        {
            // The purple marks a clicked button. On the logout path, LoginOutEvent calls
            // LoginButtomChange, which sets it back to blue.
            if (btnToLogin.ForeColor == Color.Blue)
            {
                btnToLogin.ForeColor = Color.Purple;
            }
            // A signed-in user is logged out at once, with no confirmation, while a visitor gets
            // MemberLoginForm inside the panel.
            if (GlobalVar.Permission != (int)LoginState.Visitor)
            {
                LoginOutEvent();
            }
            else if (GlobalVar.Permission == (int)LoginState.Visitor)
            {
                OpenChildForm(new MemberLoginForm(this));
            }
            
        }

        /* 餐點菜單部分 */
        private void DefaultLoadMealMenu()
        {

            /* 宣告容器，名稱與GlobalVar.OrderClass[MealType]依序對應 */

            if (GlobalVar.MainDishList.Count != 0)
            {
                // Clearing before reloading means a repeat call replaces the catalogue lists
                // rather than appending to them.
                GlobalVar.MainDishList.Clear();
            }
            if (GlobalVar.CateringList.Count != 0)
            {
                GlobalVar.CateringList.Clear();
            }
            if (GlobalVar.DrinksList.Count != 0)
            {
                GlobalVar.DrinksList.Clear();
            }
            if (GlobalVar.DishComboList.Count != 0)
            {
                GlobalVar.DishComboList.Clear();
            }
            // One connection serves every query. Each reader is closed at the end of its pass,
            // because the next ExecuteReader on the same connection cannot run while it is open.
            SqlConnection PROJ_Connection = new SqlConnection(GlobalVar.strDBConnectString);
            PROJ_Connection.Open();
            string strSQL = "";
            // Queries every mealtype from 0 through OrderClass.Count inclusive. Rows whose
            // mealtype matches none of the four OrderClass cases are read but stored nowhere.
            for (int i = 0; i <= GlobalVar.OrderClass.Count; i++)
            {
                strSQL = "select * from Product_Detail where mealtype = @Type";
                SqlCommand PROJ_Command = new SqlCommand(strSQL, PROJ_Connection);
                PROJ_Command.Parameters.AddWithValue("@Type", i);
                SqlDataReader TblMRead = PROJ_Command.ExecuteReader();

                // index counts rows within one mealtype and is only logged. Because the lists were
                // cleared above, it equals the row's position in that type's list.
                int index = 0;
                while (TblMRead.Read())
                {
                    // Each row becomes an ArrayList with fixed positions: 0 p_id and 1 name as
                    // strings; 2 price, 3 discountprice and 4 mealtype as ints; 5 describe and 6
                    // image; 7 to 9 isOption1 to isOption3 as strings. Reordering these Adds
                    // shifts every position.
                    ArrayList MealInfo = new ArrayList();
                    //加入參考清單
                    MealInfo.Add(TblMRead["p_id"].ToString());
                    MealInfo.Add(TblMRead["name"].ToString());
                    // Both price columns pass through ToString before Convert.ToInt32, so they
                    // must hold whole-number text. A NULL becomes an empty string and throws
                    // FormatException, as does text such as "12.5".
                    MealInfo.Add(Convert.ToInt32(TblMRead["price"].ToString()));
                    MealInfo.Add(Convert.ToInt32(TblMRead["discountprice"].ToString()));
                    MealInfo.Add(Convert.ToInt32(TblMRead["mealtype"]));
                    MealInfo.Add(TblMRead["describe"].ToString());
                    MealInfo.Add(TblMRead["image"].ToString());
                    MealInfo.Add(TblMRead["isOption1"].ToString());
                    MealInfo.Add(TblMRead["isOption2"].ToString());
                    MealInfo.Add(TblMRead["isOption3"].ToString());
                    switch (i)
                    {
                        case (int)OrderClass.MainDish:
                            GlobalVar.MainDishList.Add(MealInfo);
                            Console.WriteLine(string.Format("讀取主餐資料：{0} 資料ID：{1} Index：{2}", TblMRead["name"].ToString(), 
                                Convert.ToInt32(TblMRead["p_id"]), index));
                            break;
                        case (int)OrderClass.Catering:
                            GlobalVar.CateringList.Add(MealInfo);
                            Console.WriteLine(string.Format("讀取配餐資料：{0} 資料ID：{1} Index：{2}", TblMRead["name"].ToString(), 
                                Convert.ToInt32(TblMRead["p_id"]), index));
                            break;
                        case (int)OrderClass.Drinks:
                            GlobalVar.DrinksList.Add(MealInfo);
                            Console.WriteLine(string.Format("讀取飲料資料：{0} 資料ID：{1} Index：{2}", TblMRead["name"].ToString(), 
                                Convert.ToInt32(TblMRead["p_id"]), index));
                            break;
                        case (int)OrderClass.DishCombo:
                            GlobalVar.DishComboList.Add(MealInfo);
                            Console.WriteLine(string.Format("讀取套餐資料：{0} 資料ID：{1} Index：{2}", TblMRead["name"].ToString(), 
                                Convert.ToInt32(TblMRead["p_id"]), index));
                            break;
                    }
                    index++;
                }
                TblMRead.Close();
            }
            PROJ_Connection.Close();
        }

        private void SetVisitorID()
        {
            // The id is the month, day, minute and second written without zero padding, followed
            // by a random number from 10 to 99. For example, 5 March at 14:07:09 with 42 gives
            // "357942", which becomes 357942. The longest case, 12/31 at :59:59 with 99, gives
            // 1231595999, which still fits in an int.
            string customerID = "";
            Random randomObj = new Random();
            DateTime now = DateTime.Now;

            customerID = now.Month.ToString() + now.Day.ToString() + now.Minute.ToString() + now.Second.ToString() + randomObj.Next(10, 100).ToString();

            Console.WriteLine(customerID);
            GlobalVar.UserU_id = Convert.ToInt32(customerID);
        }
    }
}
