/*
 * Resets the password of an account found by account name plus email, looking in the Member table
 * first and then in Staff. The click handler checks that all four boxes are filled and runs
 * TextContainCheck on the new password. It then stores GlobalVar.HashPassword of that password in
 * the matching row and opens the login form on the host Form1. Every failure is shown in
 * lblErrorInfo through ErrorInfo. The two password boxes show a gray plain-text hint while unused,
 * and their Enter and Leave handlers switch between hint and masked input, using the gray
 * ForeColor as the marker.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace PersonProject0428
{
    public partial class ForgetPasswordForm : Form
    {
        private Form1 myForm1 = null;
        /// <summary>
        /// The hint placed in the box while it holds no user input; the Enter handler tests its
        /// gray color, not this text.
        /// </summary>
        private string strPasswordText = "輸入最多16位數英數字或_";
        private string strComfirmPasswordText = "再次輸入密碼";
        /// <summary>
        /// Leaves myForm1 null, while a successful reset calls myForm1.OpenChildForm, so real use
        /// goes through the constructor that takes the host form.
        /// </summary>
        public ForgetPasswordForm()
        {
            InitializeComponent();
        }
        public ForgetPasswordForm(Form1 myForm)
        {
            InitializeComponent();
            myForm1 = myForm;
        }
        private void ForgetPassWord_Load(object sender, EventArgs e)
        {
            Console.WriteLine("開啟「忘記密碼」畫面");
            defaultPasswordTextBox();
            defaultComfirmPasswordTextBox();
        }
        private void btnResetPassword_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
            // A box still showing its gray hint counts as filled here; the hint has characters
            // outside A-Z, a-z, 0-9 and _, so TextContainCheck then rejects it.
            if (txtMemberAccount.Text != "" && txtMemberPassword.Text != ""
                && txtComfirmPassword.Text != "" && txtEmail.Text != "")
            {
                if (TextContainCheck())
                {
                    #region 確認帳號email存在
                    // The connection is opened only after the input has passed every check.
                    conn.Open();
                    string strSqlCmd = "select * from Member where account = @Account and email = @Email";
                    SqlCommand cmd = new SqlCommand(strSqlCmd, conn);  /* 讀取sql指令 */
                    cmd.Parameters.AddWithValue("@Account", txtMemberAccount.Text);
                    cmd.Parameters.AddWithValue("@Email", txtEmail.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // The reader is closed before another command runs on the same connection,
                        // because SqlConnection allows one open reader at a time by default.
                        dr.Close();
                        strSqlCmd = "update Member set password = @NewPassWord where account = @Account and email = @Email";
                        SqlCommand cmdUpdate = new SqlCommand(strSqlCmd, conn);  /* 讀取sql指令 */
                        cmdUpdate.Parameters.AddWithValue("@Account", txtMemberAccount.Text);
                        cmdUpdate.Parameters.AddWithValue("@Email", txtEmail.Text);
                        // Only the hash is stored, and the update matches the same account and
                        // email pair as the lookup.
                        cmdUpdate.Parameters.AddWithValue("@NewPassWord", GlobalVar.HashPassword(txtMemberPassword.Text));
                        cmdUpdate.ExecuteNonQuery();
                        MessageBox.Show("密碼重設成功");
                        myForm1.OpenChildForm(new MemberLoginForm(myForm1));
                    }
                    else
                    {
                        dr.Close();
                        // Reached only when no Member row matches; the same pair is then tried
                        // against Staff.
                        strSqlCmd = "select * from Staff where account = @Account and email = @Email";
                        SqlCommand cmdEmp = new SqlCommand(strSqlCmd, conn);  /* 讀取sql指令 */
                        cmdEmp.Parameters.AddWithValue("@Account", txtMemberAccount.Text);
                        cmdEmp.Parameters.AddWithValue("@Email", txtEmail.Text);
                        SqlDataReader drEmp = cmdEmp.ExecuteReader();
                        if (drEmp.Read())
                        {
                            drEmp.Close();
                            strSqlCmd = "update Staff set password = @NewPassWord where account = @Account and email = @Email";
                            SqlCommand cmdUpdate = new SqlCommand(strSqlCmd, conn);  /* 讀取sql指令 */
                            cmdUpdate.Parameters.AddWithValue("@Account", txtMemberAccount.Text);
                            cmdUpdate.Parameters.AddWithValue("@Email", txtEmail.Text);
                            cmdUpdate.Parameters.AddWithValue("@NewPassWord", GlobalVar.HashPassword(txtMemberPassword.Text));
                            cmdUpdate.ExecuteNonQuery();
                            MessageBox.Show("密碼重設成功");
                            myForm1.OpenChildForm(new MemberLoginForm(myForm1));
                        }
                        else
                        {
                            drEmp.Close();
                            // Neither table holds this account with this email, so nothing is
                            // changed.
                            ErrorInfo("帳號、信箱輸入錯誤");
                        }
                    }
                    conn.Close();
                    #endregion
                }
            }
            else
            {
                ErrorInfo("帳號、信箱和重設密碼不可以為空白");
            }
        }
        private bool TextContainCheck()
        {
            // Checks run in this order and stop at the first failure: characters, then length,
            // then agreement with the confirmation box. For example, "ab_12" typed twice passes,
            // while "ab 12" fails on the space before its length is looked at.
            if (!Regex.IsMatch(txtMemberPassword.Text, "^[A-Za-z0-9_]+$"))
            {
                ErrorInfo("密碼只能由英數字與_組合而成");
                return false;
            }
            else if (txtMemberPassword.Text.Length > 16)
            {
                ErrorInfo("密碼最多只能輸入16個字");
                return false;
            }
            else if (txtMemberPassword.Text != txtComfirmPassword.Text)
            {
                ErrorInfo("確認密碼與密碼不相符");
                return false;
            }
            return true;
        }   //重設密碼時確認文字輸入是否符合規範
        private void ErrorInfo(string strInfo)
        {
            // The label starts hidden; each call shows it and replaces the previous message.
            if (!lblErrorInfo.Visible)
                lblErrorInfo.Visible = true;
            lblErrorInfo.Text = strInfo;
        }   //重設密碼時的錯誤回報
        #region 文字框格式
        private void defaultPasswordTextBox()
        {
            txtMemberPassword.ForeColor = Color.LightGray;
            txtMemberPassword.Text = strPasswordText;
            // A zero PasswordChar shows the hint unmasked; the Enter handler switches to '*'.
            txtMemberPassword.PasswordChar = '\0';
        }
        private void defaultComfirmPasswordTextBox()
        {
            txtComfirmPassword.ForeColor = Color.LightGray;
            txtComfirmPassword.Text = strComfirmPasswordText;
            txtComfirmPassword.PasswordChar = '\0';
        }
        private void txtMemberPassword_Enter(object sender, EventArgs e)
        {
            // The box is cleared only while gray, so text the user typed earlier is kept on
            // re-entry.
            if (txtMemberPassword.ForeColor == Color.LightGray)
            {
                txtMemberPassword.Clear();
                txtMemberPassword.ForeColor = Color.Black;
                txtMemberPassword.PasswordChar = '*';
            }
        }
        private void txtComfirmPassword_Enter(object sender, EventArgs e)
        {
            if (txtComfirmPassword.ForeColor == Color.LightGray)
            {
                txtComfirmPassword.Clear();
                txtComfirmPassword.ForeColor = Color.Black;
                txtComfirmPassword.PasswordChar = '*';
            }

        }
        private void txtMemberPassword_Leave(object sender, EventArgs e)
        {
            // An emptied box gets its gray hint back, so the next Enter clears it again.
            if (txtMemberPassword.Text == "")
                defaultPasswordTextBox();
        }
        private void txtComfirmPassword_Leave(object sender, EventArgs e)
        {
            if (txtComfirmPassword.Text == "")
                defaultComfirmPasswordTextBox();
        }
        #endregion
    }
}
