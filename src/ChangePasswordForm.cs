/*
 * Lets the signed-in user replace their password. On load, grey hint text goes into the new and
 * confirm boxes, and the Enter and Leave handlers swap that hint for masked input and back. The
 * reset button checks its input in a fixed order: all three boxes non-empty, then TextContainCheck
 * on the new password, then a branch on GlobalVar.Permission that picks the Member or Staff table.
 * The stored hash is read and the typed old password is rehashed against it. Only on a match is
 * the new hash written and the parent Form1 asked to show a fresh MemberInfoMT, and every failure
 * is reported through ErrorInfo.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PersonProject0428
{
    public partial class ChangePasswordForm : Form
    {
        /// <summary>
        /// Parent shell whose OpenChildForm runs after a successful change. It stays null with the
        /// parameterless constructor, so a reset can only finish on a form built with the Form1
        /// overload.
        /// </summary>
        private Form1 myForm1 = null;
        /// <summary>
        /// Hint texts written into the new and confirm boxes as their actual Text while they hold
        /// no input. The grey ForeColor, not the text, is what the Enter handlers test to tell a
        /// hint from typed input.
        /// </summary>
        private string strPasswordText = "輸入最多16位數英數字或_";
        private string strComfirmPasswordText = "再次輸入密碼";

        public ChangePasswordForm()
        {
            InitializeComponent();
        }
        public ChangePasswordForm(Form1 Form)
        {
            InitializeComponent();
            this.myForm1 = Form;
        }

        /// <summary>
        /// Both hints are put in place at load, which also turns masking off on those two boxes.
        /// The old-password box gets no hint and stays masked with '*' from the designer.
        /// </summary>
        private void ChangePasswordForm_Load(object sender, EventArgs e)
        {
            defaultPasswordTextBox();
            defaultComfirmPasswordTextBox();
        }

        private void btnResetPassword_Click(object sender, EventArgs e)
        {
            // A box still holding its grey hint passes this test, because the hint is its Text.
            // That hint then fails the character check in TextContainCheck, since it contains
            // characters outside A-Z, 0-9 and _.
            if (txtOldMemberPassword.Text != "" && txtMemberPassword.Text != "" && txtComfirmPassword.Text != "")
            {
                if (TextContainCheck())
                {
                    // Member accounts are in Member, keyed by u_id, and Staff and Manager accounts
                    // are in Staff, keyed by s_id. Any other permission value, such as a visitor,
                    // matches neither branch, so the click does nothing.
                    if(GlobalVar.Permission == (int)LoginState.Member)
                    {
                        SqlConnection LOGIN_Connection = new SqlConnection(GlobalVar.strDBConnectString);
                        LOGIN_Connection.Open();
                        string strSQL = "select password from Member where u_id = @UserUID";

                        SqlCommand LOGIN_Command = new SqlCommand(strSQL, LOGIN_Connection);
                        LOGIN_Command.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
                        SqlDataReader TblMRead = LOGIN_Command.ExecuteReader();
                        // If no row exists for the current id, the reader is closed and the method
                        // leaves without showing any message.
                        if (TblMRead.Read())
                        {
                            if (TblMRead["password"].ToString() == GlobalVar.HashPassword(txtOldMemberPassword.Text, TblMRead["password"].ToString()))        //以已存雜湊的鹽雜湊舊密碼，比對是否一致
                            {
                                // The reader must be closed before the update runs on the same
                                // connection, because a SqlConnection without multiple active
                                // result sets allows only one open reader at a time.
                                TblMRead.Close();
                                string strUpdateSQL = "update Member set password = @NewPassword where u_id = @UserUID";
                                SqlCommand Update_Command = new SqlCommand(strUpdateSQL, LOGIN_Connection);
                                // The new password is stored as the result of the single-argument
                                // HashPassword overload, never as the typed text.
                                Update_Command.Parameters.AddWithValue("@NewPassword", GlobalVar.HashPassword(txtMemberPassword.Text));
                                Update_Command.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id.ToString());
                                Update_Command.ExecuteNonQuery();
                                MessageBox.Show("密碼修改成功！");
                                //利用reset的按密讓子視窗重新開啟
                                myForm1.OpenChildForm(new MemberInfoMT(myForm1));
                            }
                            else
                            {
                                // A wrong old password leaves the stored hash unchanged.
                                ErrorInfo("舊密碼輸入錯誤");
                                TblMRead.Close();
                            }
                        }
                        else
                        {
                            TblMRead.Close();
                        }
                        LOGIN_Connection.Close();
                    }
                    else if(GlobalVar.Permission == (int)LoginState.Staff || GlobalVar.Permission == (int)LoginState.Manager)
                    {
                        SqlConnection Staff_Connection = new SqlConnection(GlobalVar.strDBConnectString);
                        Staff_Connection.Open();
                        string strSQL = "select password from Staff where s_id = @UserUID";

                        SqlCommand Staff_Command = new SqlCommand(strSQL, Staff_Connection);
                        Staff_Command.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id);
                        SqlDataReader TblSRead = Staff_Command.ExecuteReader();
                        if (TblSRead.Read())
                        {
                            if (TblSRead["password"].ToString() == GlobalVar.HashPassword(txtOldMemberPassword.Text, TblSRead["password"].ToString()))        //以已存雜湊的鹽雜湊舊密碼，比對是否一致
                            {
                                TblSRead.Close();
                                // Staff and Manager share this table, so both roles change their
                                // password through this one update.
                                string strUpdateSQL = "update Staff set password = @NewPassword where s_id = @UserUID";
                                SqlCommand Update_Command = new SqlCommand(strUpdateSQL, Staff_Connection);
                                Update_Command.Parameters.AddWithValue("@NewPassword", GlobalVar.HashPassword(txtMemberPassword.Text));
                                Update_Command.Parameters.AddWithValue("@UserUID", GlobalVar.UserU_id.ToString());
                                Update_Command.ExecuteNonQuery();
                                MessageBox.Show("密碼修改成功！");
                                //利用reset的按密讓子視窗重新開啟
                                myForm1.OpenChildForm(new MemberInfoMT(myForm1));
                            }
                            else
                            {
                                ErrorInfo("舊密碼輸入錯誤");
                                TblSRead.Close();
                            }
                        }
                        else
                        {
                            TblSRead.Close();
                        }
                        Staff_Connection.Close();
                    }
                }
            }
            else
            {
                ErrorInfo("密碼欄位均不可為空白");
            }
        }

        /* 文字特殊字元檢驗 */
        private bool TextContainCheck()
        {
            // The checks run in order and stop at the first failure, so only one message shows.
            // For example, "abc!" fails the character class, a 17-letter "aaaaaaaaaaaaaaaaa"
            // passes it but fails the length rule, and "abc" with a confirm of "abd" fails only
            // the match. The + quantifier also rejects an empty string, and the old password is
            // not checked here.
            if (!Regex.IsMatch(txtMemberPassword.Text, @"^[A-Za-z0-9_]+$"))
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
        }

        /// <summary>
        /// Makes the red label visible on first use and overwrites its text with each later
        /// message. Nothing in this form hides the label again.
        /// </summary>
        private void ErrorInfo(string strInfo)
        {
            if (!lblErrorInfo.Visible)
            {
                lblErrorInfo.Visible = true;
            }
            lblErrorInfo.Text = strInfo;
        }

        /* 密碼欄位預設文字控制及訊息控制 */
        private void defaultPasswordTextBox()
        {
            // The grey colour doubles as the placeholder flag tested by the Enter handlers.
            // PasswordChar '\0' turns masking off so the hint can be read.
            txtMemberPassword.ForeColor = Color.LightGray;
            txtMemberPassword.Text = strPasswordText;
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
            // Only a box in the grey hint state is cleared, so focusing a box that already holds
            // typed input keeps that input. Clearing also switches the box to black text and '*'
            // masking.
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
            // An emptied box goes back to its hint. A box with any text, even a single space,
            // keeps what it has.
            if (txtMemberPassword.Text == "") defaultPasswordTextBox();
        }

        private void txtComfirmPassword_Leave(object sender, EventArgs e)
        {
            if (txtComfirmPassword.Text == "") defaultComfirmPasswordTextBox();
        }



    }
}
