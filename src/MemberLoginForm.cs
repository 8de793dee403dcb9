/*
 * Login screen hosted inside Form1. The text boxes show grey placeholder text until they are
 * focused. A login first checks the Member table and then the Staff table. On success it sets the
 * GlobalVar identity and Permission, then calls Form1 to open the next child form and rebuild its
 * control buttons. Passwords are checked by MatchedPasswordHash: it rehashes the typed password
 * with each stored salt and passes any matching stored hash into the main query, so a row is found
 * only when a stored hash verified. Navigation needs the Form1 constructor, because myForm1 stays
 * null otherwise.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Policy;


namespace PersonProject0428
{
    public partial class MemberLoginForm : Form
    {
        /// <summary>
        /// btnLogin_Click treats text equal to either placeholder as if nothing was typed.
        /// </summary>
        private string strAccountText = "請輸入會員帳號或Email";
        private string strPasswordText = "請輸入會員密碼";

        /// <summary>
        /// Null when the parameterless constructor is used; every navigation call then throws
        /// NullReferenceException.
        /// </summary>
        private Form1 myForm1 = null;

        /// <summary>
        /// MemberLoginForm初始化
        /// </summary>
        public MemberLoginForm()
        {
            // 初始化元件
            InitializeComponent();
        }

        /// <summary>
        /// 建立新的MemberLoginForm需帶入Form1以供畫面切換
        /// </summary>
        /// <param name="myForm"></param>
        public MemberLoginForm(Form1 myForm)
        {
            InitializeComponent();
            this.myForm1 = myForm;
        }

        /// <summary>
        /// 畫面「會員登入」初始化設定
        /// </summary>
        private void MemberLogin_Load(object sender, EventArgs e)
        {
            Console.WriteLine("開啟「會員登入」畫面");
            Console.WriteLine("初始化輸入欄位");
            // Starts both boxes in the grey placeholder state that the Enter handlers look for.
            defaultAccountTextBox();
            defaultPasswordTextBox();
            lblErrorInfo.Visible = false;
        }

        /// <summary>
        /// 點擊按鈕時進行的動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            //檢查帳號、密碼是否為空白
            if (txtMemberAccount.Text != "" && txtMemberPassword.Text != "" && txtMemberAccount.Text != strAccountText && txtMemberPassword.Text != strPasswordText)
            {
                Controls.Add((Button)sender);

                // SQLserver連結功能
                SqlConnection myConn = new SqlConnection(GlobalVar.strDBConnectString);
                // One open connection serves all the commands below. By default a SqlConnection
                // allows only one open reader, so each reader has to be closed before the next
                // ExecuteReader runs.
                myConn.Open();

                // 分成member 和 staff兩個table
                // 都要查詢登入帳號、密碼是否相符
                // 檢查member table
                string memberQuerySQL = "select * from Member where (account = @strAccount and password = @strPassword) or (email = @strAccount and password = @strPassword)";
                SqlCommand memberCmd = new SqlCommand(memberQuerySQL, myConn);
                memberCmd.Parameters.AddWithValue("@strAccount", txtMemberAccount.Text);
                // MatchedPasswordHash runs and closes its own reader before memberCmd executes. It
                // returns the verified stored hash, so the query compares a hash with a hash. When
                // nothing verified it returns "", which no 64-character stored hash equals.
                memberCmd.Parameters.AddWithValue("@strPassword", MatchedPasswordHash(myConn, "select password from Member where account = @strAccount or email = @strAccount"));

                SqlDataReader memberReader = memberCmd.ExecuteReader();

                // 查詢到member資料
                if (memberReader.Read())
                {
                    Console.WriteLine($"會員： {memberReader["name"]} 登入成功，會員ID：{memberReader["u_id"]}");

                    GlobalVar.UserName = memberReader["name"].ToString();
                    GlobalVar.UserU_id = Convert.ToInt32(memberReader["u_id"]);

                    // 將畫面切換為點餐系統畫面，帳號權限為會員
                    try
                    {
                        // The pattern test needs the column to come back boxed as Int32 and equal
                        // to the Member level; a DBNull or any other type goes to the else branch.
                        // The catch also traps exceptions thrown by the Form1 calls inside.
                        if (memberReader["permissions"] is Int32 value && value == (int)LoginState.Member)
                        {
                            // Permission is set before the Form1 calls that follow.
                            GlobalVar.Permission = (int)LoginState.Member;
                            myForm1.lblMemberLoginInfo.Text = "會員 " + memberReader["name"].ToString();
                            myForm1.OpenChildForm(new OrderSystem(myForm1));
                            myForm1.LoginButtomChange();
                            myForm1.GenerateControlButton();
                            myForm1.BackColor = Color.Teal;
                        }
                        else
                        {
                            Console.WriteLine("會員資料異常");
                            MessageBox.Show("會員資料異常，請重新登入\n或聯繫服務人員");
                        }


                    }
                    catch
                    {
                        Console.WriteLine("會員資料異常");
                        MessageBox.Show("會員資料異常，請重新登入\n或聯繫服務人員");
                    }
                }
                // 檢查Staff table
                else
                {
                    // Must close here, before the staff query opens a second reader on the same
                    // connection.
                    memberReader.Close();

                    string staffQuerySQL = "select * from Staff where (account = @strAccount and password = @strPassword) or (email = @strAccount and password = @strPassword)";
                    SqlCommand staffCmd = new SqlCommand(staffQuerySQL, myConn);
                    staffCmd.Parameters.AddWithValue("@strAccount", txtMemberAccount.Text);
                    staffCmd.Parameters.AddWithValue("@strPassword", MatchedPasswordHash(myConn, "select password from Staff where account = @strAccount or email = @strAccount"));

                    SqlDataReader staffReader = staffCmd.ExecuteReader();
                    // 查詢到staff資料
                    if (staffReader.Read())
                    {
                        Console.WriteLine($"使用者： {staffReader["name"]} 登入成功");

                        GlobalVar.UserName = staffReader["name"].ToString();
                        // Staff rows supply s_id, which is stored in the same UserU_id field.
                        GlobalVar.UserU_id = Convert.ToInt32(staffReader["s_id"]);

                        // 將畫面切換為點單查詢畫面，帳號權限為員工或經理
                        try
                        {
                            if (staffReader["permissions"] is Int32 value)
                            {
                                // Staff and Manager differ only in the Permission value and the
                                // label prefix; both open OrderSearch with a SteelBlue background.
                                switch (value)
                                {
                                    case (int)LoginState.Staff:
                                        GlobalVar.Permission = (int)LoginState.Staff;
                                        Console.WriteLine($"員工： {staffReader["name"]} 登入成功，員工ID為：{staffReader["s_id"]}");
                                        myForm1.lblMemberLoginInfo.Text = "員工 " + staffReader["name"].ToString();
                                        myForm1.OpenChildForm(new OrderSearch(myForm1));
                                        myForm1.LoginButtomChange();
                                        myForm1.GenerateControlButton();
                                        myForm1.BackColor = Color.SteelBlue;

                                        break;
                                    case (int)LoginState.Manager:
                                        GlobalVar.Permission = (int)LoginState.Manager;
                                        Console.WriteLine($"員工： {staffReader["name"]} 登入成功，員工ID為：{staffReader["s_id"]}");
                                        myForm1.lblMemberLoginInfo.Text = "經理 " + staffReader["name"].ToString();
                                        myForm1.OpenChildForm(new OrderSearch(myForm1));
                                        myForm1.LoginButtomChange();
                                        myForm1.GenerateControlButton();
                                        myForm1.BackColor = Color.SteelBlue;

                                        break;
                                    default:
                                        Console.WriteLine("會員資料異常");
                                        MessageBox.Show("會員資料異常，請重新登入\n或聯繫服務人員");
                                        break;


                                }

                            }
                            else
                            {
                                Console.WriteLine("會員資料異常");
                                MessageBox.Show("會員資料異常，請重新登入\n或聯繫服務人員");
                            }

                        }
                        catch
                        {
                            Console.WriteLine("會員資料異常");
                            MessageBox.Show("會員資料異常，請重新登入\n或聯繫服務人員");
                        }


                    }
                    // 查無會員資料
                    else
                    {
                        // Reached only when neither table returned a row for this account and
                        // password.
                        ErrorInfo("帳號、密碼輸入不正確，請重新輸入。");
                        Console.WriteLine("登入失敗：帳號、密碼輸入不正確，請重新輸入。");
                    }

                    staffReader.Close();


                }

                // Closes memberReader on the member-success path; on the staff path it is already
                // closed, and closing it again has no effect.
                memberReader.Close();
                myConn.Close();

            }
            else
            {
                // Shown for empty boxes and also for boxes still holding placeholder text.
                ErrorInfo("帳號、密碼不可為空白");
                Console.WriteLine("登入失敗：帳號、密碼不可為空白。");
            }



        }

        /// <summary>
        /// 密碼以加鹽雜湊存放(GlobalVar.HashPassword)：取出此帳號或Email已存的雜湊，
        /// 輸入的密碼與其中一筆相符時回傳那筆雜湊供登入查詢比對，都不相符時回傳空字串
        /// </summary>
        /// <param name="myConn"></param>
        /// <param name="strSQL">以@strAccount取出password欄位的查詢</param>
        private string MatchedPasswordHash(SqlConnection myConn, string strSQL)
        {
            // The query may return several rows because it matches either account or email.
            SqlCommand hashCmd = new SqlCommand(strSQL, myConn);
            hashCmd.Parameters.AddWithValue("@strAccount", txtMemberAccount.Text);
            SqlDataReader hashReader = hashCmd.ExecuteReader();
            string strHash = "";
            while (hashReader.Read())
            {
                // Passing the stored value makes HashPassword reuse its first 16 bytes as the
                // salt. For example, with stored string s, the result equals s only when the typed
                // password is the one that produced s. If several rows verify, the last one wins;
                // if none does, "" is returned.
                if (GlobalVar.HashPassword(txtMemberPassword.Text, hashReader["password"].ToString()) == hashReader["password"].ToString())
                    strHash = hashReader["password"].ToString();
            }
            hashReader.Close();
            return strHash;
        }

        /// <summary>
        /// 顯示登入錯誤訊息
        /// </summary>
        /// <param name="strInfo"></param>
        private void ErrorInfo(String strInfo)
        {
            // Once shown, the label stays visible until MemberLogin_Load hides it again.
            if (!lblErrorInfo.Visible)
                lblErrorInfo.Visible = true;

            lblErrorInfo.Text = strInfo;
        }

        /// <summary>
        /// 按下「加入會員」按鈕使用的function
        /// 將畫面切換成「會員註冊」畫面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToRegister_Click(object sender, EventArgs e)
        {
            // Passes myForm1 on so the registration screen can navigate as well.
            myForm1.OpenChildForm(new MemberRegisterForm(myForm1));
        }

        /// <summary>
        /// 按下「忘記密碼」按鈕使用的function
        /// 將畫面切換成「忘記密碼」畫面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnToForgetPassword_Click(object sender, EventArgs e)
        {
            myForm1.OpenChildForm(new ForgetPasswordForm(myForm1));
        }

        /// <summary>
        /// 將TextBox恢復未輸入時顏色與預設字元
        /// </summary>
        private void defaultAccountTextBox()
        {
            // LightGray marks the placeholder state; the Enter handler clears the box only when it
            // sees this color.
            txtMemberAccount.ForeColor = Color.LightGray;
            txtMemberAccount.Text = strAccountText;
        }

        /// <summary>
        /// 將TextBox恢復未輸入時顏色與預設字元
        /// </summary>
        private void defaultPasswordTextBox()
        {
            txtMemberPassword.ForeColor = Color.LightGray;
            txtMemberPassword.Text = strPasswordText;
            // '\0' turns masking off so the placeholder text is readable.
            txtMemberPassword.PasswordChar = '\0';
        }

        /// <summary>
        /// TextBox當游標進入時進行的動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemberAccount_Enter(object sender, EventArgs e)
        {
            // Text the user typed is black, so focusing the box again keeps it.
            if (txtMemberAccount.ForeColor == Color.LightGray)
            {
                txtMemberAccount.Clear();
                txtMemberAccount.ForeColor = Color.Black;
            }

        }

        /// <summary>
        /// TextBox當游標進入時進行的動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemberPassword_Enter(object sender, EventArgs e)
        {
            if (txtMemberPassword.ForeColor == Color.LightGray)
            {
                txtMemberPassword.Clear();
                txtMemberPassword.ForeColor = Color.Black;
                // Masking starts only once real input begins.
                txtMemberPassword.PasswordChar = '*';
            }
        }

        /// <summary>
        /// TextBox當游標離開時進行的動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemberAccount_Leave(object sender, EventArgs e)
        {
            // Leaving the box empty restores the placeholder, which login then rejects as blank.
            if (txtMemberAccount.Text == "")
                defaultAccountTextBox();

        }

        /// <summary>
        /// TextBox當游標離開時進行的動作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMemberPassword_Leave(object sender, EventArgs e)
        {
            // Same rule for the password box; the placeholder also switches masking back off.
            if (txtMemberPassword.Text == "")
                defaultPasswordTextBox();
        }
    }
}
