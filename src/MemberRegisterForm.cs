/*
 * Collects a new member's details, checks them, and adds a Member row only when the account is not
 * already used by any Member or Staff record. The register click handler first rejects empty
 * required fields, then runs TextContainCheck's format rules in a fixed order, and shows only the
 * first failure through ErrorInfo on the red label. When every check passes it opens a connection,
 * reads all existing accounts, inserts the row with parameters, and asks the Form1 given to the
 * constructor to switch to the login form.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PersonProject0428
{
    public partial class MemberRegisterForm : Form
    {
        /// <summary>
        /// Only the one-argument constructor sets this, and the success path calls OpenChildForm on
        /// it, so registration can finish only on a form built with a Form1.
        /// </summary>
        private Form1 myForm1 = null;

        public MemberRegisterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 建立新的MemberRegisterForm需帶入Form1以供畫面切換
        /// </summary>
        public MemberRegisterForm(Form1 myForm)
        {
            InitializeComponent();
            myForm1 = myForm;
        }

        /// <summary>
        /// 按下「註冊」按鈕：檢查欄位、確認帳號未被使用後新增會員資料
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Phone and address are not part of this emptiness check; an empty phone is still
            // rejected later by the digits-only regex, while an empty address is inserted as an
            // empty string.
            if (txtMemberAccount.Text != "" && txtMemberPassword.Text != "" && txtComfirmPassword.Text != ""
                && txtName.Text != "" && txtEmail.Text != "")
            {
                if (TextContainCheck())
                {
                    SqlConnection conn = new SqlConnection(GlobalVar.strDBConnectString);
                    conn.Open();

                    //要先確認有無重複帳號(會員與員工的帳號都不可重複)
                    string ReadCmd = "select account from Member union select account from Staff;";
                    // The union merges accounts from both tables into one list, so a name already
                    // used by a staff account also blocks a new member.
                    SqlCommand ReadSqlCmd = new SqlCommand(ReadCmd, conn);
                    SqlDataReader dr = ReadSqlCmd.ExecuteReader();
                    List<string> ReadAccount = new List<string>();
                    while (dr.Read())
                    {
                        ReadAccount.Add(dr["account"].ToString());
                    }
                    dr.Close();

                    // List.Contains compares strings exactly, so letter case must match for an
                    // entry to count as a duplicate.
                    if (ReadAccount.Contains(txtMemberAccount.Text))
                    {
                        ErrorInfo("帳號已有人使用，請重新輸入");
                        // The connection is closed before the early return so this exit does not
                        // leave it open.
                        conn.Close();
                        return;
                    }

                    string strCmd = "insert into Member(account, password, name, birthday, phone, email, address, permissions, bonus_points, sex) " +
                        "values (@NewAccount, @NewPassword, @NewName, @NewBirthDay, @NewPhone, @NewEmail, @NewAddress, @NewPermissions, @NewPoints, @NewSex)";
                    SqlCommand cmd = new SqlCommand(strCmd, conn);
                    cmd.Parameters.AddWithValue("@NewAccount", txtMemberAccount.Text);
                    // The stored value is whatever GlobalVar.HashPassword returns for the typed
                    // text, not the typed text itself.
                    cmd.Parameters.AddWithValue("@NewPassword", GlobalVar.HashPassword(txtMemberPassword.Text));
                    cmd.Parameters.AddWithValue("@NewName", txtName.Text);
                    // Taking .Date drops the picker's time of day, so the birthday is always
                    // stored at midnight.
                    cmd.Parameters.AddWithValue("@NewBirthDay", dtpBirthday.Value.Date);
                    cmd.Parameters.AddWithValue("@NewPhone", txtPhone.Text);
                    cmd.Parameters.AddWithValue("@NewEmail", txtEmail.Text);
                    cmd.Parameters.AddWithValue("@NewAddress", txtAddress.Text);
                    cmd.Parameters.AddWithValue("@NewPermissions", (int)LoginState.Member);   //會員權限
                    cmd.Parameters.AddWithValue("@NewPoints", 0);                            //新會員紅利點數為0
                    cmd.Parameters.AddWithValue("@NewSex", radioFemale.Checked);             //男為False，女為True
                    cmd.ExecuteNonQuery();
                    conn.Close();

                    Console.WriteLine(string.Format("新會員「{0}」註冊成功", txtMemberAccount.Text));
                    MessageBox.Show("會員註冊成功！請登入");
                    // Replaces this form with a new login form inside Form1, passing Form1 on so
                    // the login form can switch screens too.
                    myForm1.OpenChildForm(new MemberLoginForm(myForm1));
                }
            }
            else
            {
                ErrorInfo("帳號、密碼、姓名和信箱不可為空白");
            }
        }

        /// <summary>
        /// 註冊時確認文字輸入是否符合規範，與會員資料管理的檢查相同
        /// </summary>
        private bool TextContainCheck()
        {
            // The checks run in order and stop at the first failure, so one message shows at a
            // time; an account such as "a b" fails here and the password is never examined.
            if (!Regex.IsMatch(txtMemberAccount.Text, @"^[A-Za-z0-9_]+$"))
            {
                ErrorInfo("帳號只能由英數字與_組合而成");
                return false;
            }
            else if (!Regex.IsMatch(txtMemberPassword.Text, @"^[A-Za-z0-9_]+$"))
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
            else if (!Regex.IsMatch(txtPhone.Text, @"^[0-9]+$"))
            {
                ErrorInfo("行動電話只能輸入0~9的數字");
                return false;
            }
            else if (txtPhone.Text.Length != 10)
            {
                ErrorInfo("行動電話必須輸入10位數字");
                return false;
            }
            else if (!txtEmail.Text.Contains("@"))
            {
                ErrorInfo("不正確電子信箱格式");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The label is revealed on the first error and never hidden again here; each call
        /// overwrites the text, so the newest message replaces the previous one.
        /// </summary>
        private void ErrorInfo(string strInfo)
        {
            if (!lblErrorInfo.Visible)
                lblErrorInfo.Visible = true;
            lblErrorInfo.Text = strInfo;
        }
    }
}
