/*
 * Shows and edits the signed-in user's profile inside a borderless form hosted by Form1. On load,
 * and again when the restore button is clicked, GetDataDefault uses GlobalVar.Permission to pick
 * the Member or Staff table, reads the row whose id equals GlobalVar.UserU_id, fills the controls
 * and switches between the points and job-title fields. Saving checks the e-mail, then writes
 * name, sex, phone, e-mail and address back to the table chosen by the same permission rule. If no
 * row matches, or the permission is none of member, manager or staff, the user is logged out
 * through Form1 and sent to the login form. Those paths and the password button call into myForm1,
 * which only the parameterized constructor sets.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PersonProject0428
{
    public partial class MemberInfoMT : Form
    {
        // 參數 Form 1
        Form1 myForm1 = null;

        // 建構器
        public MemberInfoMT()
        {
            // Leaves myForm1 null, so the error path and the change-password button have no host
            // form to call.
            InitializeComponent();
        }

        // 參數化建構器
        public MemberInfoMT(Form1 Form)
        {
            InitializeComponent();
            // Form1 傳值
            myForm1 = Form;
        }

        // Load 載入會員資料內容事件
        private void MemberInfoMT_Load(object sender, EventArgs e)
        {
            GetDataDefault();
        }

        /// <summary>
        /// Reloads every field from the database and discards unsaved edits, which is why the
        /// restore button calls this same method.
        /// </summary>
        private void GetDataDefault()
        {
            // 判斷目前登入的使用者權限
            switch (GlobalVar.Permission)
            {
                // 是會員
                case (int)LoginState.Member:
                    {
                        // 參考 USER
                        lblPoints.Visible = true;
                        // Visibility is set in both directions on each call: members see bonus
                        // points, while the staff branch hides points and shows the job title
                        // instead.
                        txtPoints.Visible = true;

                        txtJob_Title.Visible = false;
                        lblJob_Title.Visible = false;

                        SqlConnection sqlcon_data = new SqlConnection(GlobalVar.strDBConnectString);
                        sqlcon_data.Open();

                        string strCmdLine_data = @"select * from Member where u_id = @UserU_id";

                        SqlCommand cmd = new SqlCommand(strCmdLine_data, sqlcon_data);
                        // Binds the current user id; the staff branch uses the same parameter name
                        // but matches it against s_id instead of u_id.
                        cmd.Parameters.AddWithValue(@"@UserU_id", GlobalVar.UserU_id);

                        SqlDataReader sqlreader_data = cmd.ExecuteReader();

                        // Only the first row is read; when no row has this id, the error path runs
                        // instead of filling the fields.
                        if (sqlreader_data.Read())
                        {
                            // 獲取資料值 各欄位名稱 → Member：u"id 欄位本來即已參考，不需要再override
                            txtMemberAccount.Text = sqlreader_data["account"].ToString();
                            txtMemberPassword.Text = sqlreader_data["password"].ToString();
                            txtName.Text = sqlreader_data["name"].ToString();
                            // The sex column is treated as a boolean: false checks the male button
                            // and true checks the female button.
                            if (!Convert.ToBoolean(sqlreader_data["sex"]))
                            {
                                radioMale.Checked = true;
                            }
                            else
                            {
                                if (Convert.ToBoolean(sqlreader_data["sex"]))
                                {
                                    radioFemale.Checked = true;
                                }
                            }

                            Console.WriteLine(sqlreader_data["birthday"].ToString());
                            // With a year-first date text such as "1990/5/3 00:00:00", splitting
                            // on '/' and ' ' gives "1990", "5", "3", "00:00:00", and only the
                            // first three pieces are used. The layout of that text depends on the
                            // current culture's date format.
                            string[] strBirth = sqlreader_data["birthday"].ToString().Split(new char[] { '/', ' ' });

                            txtBirthdayYear.Text = strBirth[0];
                            txtBirthdayMonth.Text = strBirth[1];
                            txtBirthdayDate.Text = strBirth[2];

                            txtPhone.Text = sqlreader_data["phone"].ToString();
                            txtEmail.Text = sqlreader_data["email"].ToString();
                            txtAddress.Text = sqlreader_data["address"].ToString();

                            txtPoints.Text = sqlreader_data["bonus_points"].ToString();
                        }

                        else
                        {
                            // The reader and connection below are still closed after this returns,
                            // because it only switches forms and shows a message.
                            ErrorConditionDeal();
                        }
                        // 關閉連線
                        sqlreader_data.Close();
                        sqlcon_data.Close();
                    }
                    break;

                // 是店長
                case (int)LoginState.Manager:
                // 是員工
                case (int)LoginState.Staff:
                    {
                        // 參考 Staff
                        lblPoints.Visible = false;
                        txtPoints.Visible = false;

                        txtJob_Title.Visible = true;
                        lblJob_Title.Visible = true;

                        SqlConnection sqlcon_data = new SqlConnection(GlobalVar.strDBConnectString);
                        sqlcon_data.Open();

                        string strCmdLine_data = @"select * from Staff where s_id = @UserU_id";

                        SqlCommand cmd = new SqlCommand(strCmdLine_data, sqlcon_data);
                        cmd.Parameters.AddWithValue(@"@UserU_id", GlobalVar.UserU_id);

                        SqlDataReader sqlreader_data = cmd.ExecuteReader();

                        if (sqlreader_data.Read())
                        {
                            // 獲取資料值 各欄位名稱 → Staff：sid 欄位不需直接取得 - 已override以GlobalVar
                            txtMemberAccount.Text = sqlreader_data["account"].ToString();
                            txtMemberPassword.Text = sqlreader_data["password"].ToString();
                            txtName.Text = sqlreader_data["name"].ToString();
                            if (!Convert.ToBoolean(sqlreader_data["sex"]))
                            {
                                radioMale.Checked = true;
                            }
                            else
                            {
                                if (Convert.ToBoolean(sqlreader_data["sex"]))
                                {
                                    radioFemale.Checked = true;
                                }
                            }

                            Console.WriteLine(sqlreader_data["birthday"].ToString());
                            string[] strBirth = sqlreader_data["birthday"].ToString().Split(new char[] { '/', ' ' });

                            txtBirthdayYear.Text = strBirth[0];
                            txtBirthdayMonth.Text = strBirth[1];
                            txtBirthdayDate.Text = strBirth[2];

                            txtPhone.Text = sqlreader_data["phone"].ToString();
                            txtEmail.Text = sqlreader_data["email"].ToString();
                            txtAddress.Text = sqlreader_data["address"].ToString();

                            // Only staff rows carry job_title; the field is read-only here, like
                            // points in the member branch.
                            txtJob_Title.Text = sqlreader_data["job_title"].ToString();
                        }

                        else
                        {
                            ErrorConditionDeal();
                        }
                        // 關閉連線
                        sqlreader_data.Close();
                        sqlcon_data.Close();
                    }
                    break;
                // Any other permission value, such as a user who is not logged in, goes straight
                // to the error path without opening a connection.
                default:
                    {
                        ErrorConditionDeal();
                    }
                    break;
            }
        }

        // 錯誤情形
        private void ErrorConditionDeal()
        {
            //錯誤情況：直接進入會員資料管理，未經過會員專屬頁面 - 未登入情況
            myForm1.LoginOutEvent();
            // Runs after the logout call, so the login form opens on a logged-out host; the
            // message box then blocks until the user dismisses it.
            myForm1.OpenChildForm(new MemberLoginForm(myForm1));
            MessageBox.Show("會員資料異常錯誤，請重新登入");
        }

        // button 修改密碼按鈕事件
        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            // The password box on this form is disabled, so the password can only be changed
            // through this separate form.
            myForm1.OpenChildForm(new ChangePasswordForm(myForm1));
        }

        // button 修改會員資料事件
        private void btnUpdateInfo_Click(object sender, EventArgs e)
        {
            // 可修改的會員資料：姓名、性別、電話、E-mail、地址
            if (txtEmail.Text == "")
            {
                // The e-mail is checked in two steps: empty text is rejected first, then text
                // without '@' is rejected, so "ab" fails and "a@b" passes. No other field is
                // checked, so an empty name, phone or address is saved as an empty string.
                ErrorInfo("電子信箱不可為空白");
            }
            else
            {
                if (!txtEmail.Text.Contains(@"@"))
                {
                    ErrorInfo("不正確電子信箱格式");
                }
                else
                {
                    SqlConnection sqlcon_data = new SqlConnection(GlobalVar.strDBConnectString);
                    sqlcon_data.Open();

                    string strCmdLine_data = "";

                    // 依使用者權限更換資料表名稱及id對應欄位名稱
                    if (GlobalVar.Permission == (int)LoginState.Member)
                    {
                        // The table and id column follow the same permission mapping as
                        // GetDataDefault; account, password, birthday, points and job title are
                        // never written.
                        strCmdLine_data = @"Update Member set name = @NewName, sex = @NewSex, phone = @NewPhone, email = @NewEmail, address = @NewAddress where u_id = @UserUID";
                    }
                    else if (GlobalVar.Permission == (int)LoginState.Manager || GlobalVar.Permission == (int)LoginState.Staff)
                    {
                        strCmdLine_data = @"Update Staff set name = @NewName, sex = @NewSex, phone = @NewPhone, email = @NewEmail, address = @NewAddress where s_id = @UserUID";
                    }

                    SqlCommand cmd = new SqlCommand(strCmdLine_data, sqlcon_data);

                    // 名稱欄位 NEW
                    cmd.Parameters.AddWithValue(@"@NewName", txtName.Text);
                    // 性別欄位 NEW
                    bool newSex = false;
                    // newSex starts as false, so if neither radio button is checked the row is
                    // saved with the male value.
                    if (radioMale.Checked)
                    {
                        newSex = false;
                    }
                    else
                    {
                        if (radioFemale.Checked)
                        {
                            newSex = true;
                        }
                    }
                    cmd.Parameters.AddWithValue(@"@NewSex", newSex);
                    // 電話欄位 NEW
                    cmd.Parameters.AddWithValue(@"@NewPhone", txtPhone.Text);
                    // e-mail欄位 NEW
                    cmd.Parameters.AddWithValue(@"@NewEmail", txtEmail.Text);
                    // 地址欄位 NEW
                    cmd.Parameters.AddWithValue(@"@NewAddress", txtAddress.Text);
                    // 作為 PID 的 UID
                    cmd.Parameters.AddWithValue(@"@UserUID", GlobalVar.UserU_id);

                    // 執行SQL交易
                    cmd.ExecuteNonQuery();

                    // 訊息輸出測試
                    Console.WriteLine($@"已修改會員(PID = {GlobalVar.UserU_id})資料 → 姓名：{txtName.Text} 電話：{txtPhone.Text} Email：{txtEmail.Text} 地址：{txtAddress.Text}");
                    // Success is reported through the same red label as errors, and it is shown
                    // whatever row count ExecuteNonQuery returns, including zero.
                    ErrorInfo("會員資料修改成功！");

                    sqlcon_data.Close();
                }
            }
        }

        // button 回復預設會員資料事件
        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Re-runs the role-based visibility as well as the reload, so the form returns to what
            // is stored in the database.
            GetDataDefault();
        }

        // 警示訊息
        private void ErrorInfo(string strInfo)
        {
            // The designer hides the label at first; the first message shows it, it then stays
            // visible, and each later message replaces the text.
            if (!lblErrorInfo.Visible)
                lblErrorInfo.Visible = true;
            lblErrorInfo.Text = strInfo;
        }
    }
}
