/*
 * Manages one member or staff record in a form whose layout depends on GlobalVar.SearchType: 0
 * works on the Member table and 1 on the Staff table. A record reaches the boxes through a
 * separate Search form opened from here, or through btnDefault, which re-reads the row for the ID
 * in txtMemberID. strStoredPassword keeps the stored password text so that an unchanged password
 * box can be recognised and written back as is. Two check boxes choose the mode: chkEdit unlocks
 * the fields to update the loaded row, and chkNewData unlocks them to insert a Staff row. Clearing
 * both returns to the locked, empty state set by DefaultMemberSet. Before any write,
 * TextContainCheck validates the fields, and the year and month combo boxes rebuild the day list
 * so that only days of that month can be picked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
//====NOTE匯入ADO.net函式庫 讓我們可以方便的讀取資料庫的資料(連接、讀取、關閉資料連線)
namespace PersonProject0428
{
    public partial class MemberManager : Form
    {
        /// <summary>
        /// Set only by the constructor that takes a Form1; it stays null when the parameterless
        /// constructor is used.
        /// </summary>
        Form1 myForm1 = null;
        /// <summary>
        /// Holds at most one open Search window. btnSearch_Click closes the previous one before
        /// making a new one. Saving, deleting and closing this form close it too, so the next
        /// search starts from fresh data.
        /// </summary>
        Search mySearchMember = null;//用於儲存連動表單與資料的全域變數
        /// <summary>
        /// TextContainCheck and the update path compare this with txtMemberPassword.Text. If they
        /// are equal, the box still holds the value read from the database, so the character and
        /// length checks are skipped and the value is written back without being passed through
        /// GlobalVar.HashPassword again.
        /// </summary>
        internal string strStoredPassword = "";//搜尋或還原時帶入的密碼雜湊 密碼欄仍是它時表示沒有改密碼
        public MemberManager()//無參數型的建構子方法
        {
            InitializeComponent();//對應public partial class MemberManger : Form，有InitializeComponent()設定表單的基本屬性
        }

        /// <summary>
        /// InitializeComponent must run before anything else so that every control field exists;
        /// the caller's Form1 is then kept in myForm1.
        /// </summary>
        public MemberManager(Form1 Form)//帶參數型的建構子方法
        {
            InitializeComponent();
            myForm1 = Form;
        }

        /// <summary>
        /// The order of steps matters. The visibility block runs first, then DefaultMemberSet locks
        /// and clears the fields, and only then are the combo lists filled, once per form instance.
        /// Later calls such as DefaultBirthdayComboValue read Items[0] and would throw on an empty
        /// list, so they rely on this fill. If SearchType is neither 0 nor 1, the designer defaults
        /// remain: points and staff fields hidden, and both mode boxes hidden.
        /// </summary>
        private void MemberManager_Load(object sender, EventArgs e)//這裡的e是甚麼意思呢?在.C#中傳遞數據的物件一般使用事件(event)。
        {
            //===================================================================================
            //會員、員工資料管理的差異
            //===================================================================================
            //SearchType = 0時是會員資料管理、SearchType = 1時是員工資料管理
            //會員、員工系統介面不同，差在會員有紅利點數 員工有到職日期、職稱和薪資
            if(GlobalVar.SearchType == 0)//顯示會員資料內容給使用者
            {
                this.lblMemberManagerTitle.Text = "會員資料管理";
                this.btnSearch.Text = "會員資料搜尋";
                this.lblMemberAccount.Text = "會員帳號";
                this.lblMemberPassword.Text = "會員密碼";

                //================會員系統專有欄位=========================
                this.lblPoints.Visible = true;
                // Points are the only field shown just for members. The date-of-employment, job
                // title and salary controls below belong to the staff view.
                this.txtPoints.Visible = true;
                //====================以下是要隱藏掉員工資料的========================
                this.lblDateOfEmployment.Visible = false;
                this.lblDOE_Date.Visible = false;
                this.lblDOE_Month.Visible = false;
                this.lblDOE_Year.Visible = false;
                this.comboDOE_Date.Visible = false;
                this.comboDOE_Month.Visible = false;
                this.comboDOE_Year.Visible = false;
                this.lblJob_Title.Visible = false;
                this.comboJob_Title.Visible = false;
                this.lblSalary.Visible = false;
                this.txtSalary.Visible = false;

                //===============隱藏功能按鈕========================
                //因為流程尚未進行到點到搜尋會員才能進行編輯資料 所以先避免使用者做出任何動作
                this.chkEdit.Visible = true;
                // New records can only be created in the staff view. chkNewData stays hidden for
                // members, so the insert branch of btnUpdateInfo_Click, which always writes to
                // Staff, is reached only when SearchType is 1.
                this.chkNewData.Visible= false;
                this.btnDelete.Visible = false;
                // The delete, restore and save buttons appear only after a mode box is ticked;
                // OpenEditMode and OpenNewDataMode decide which of them show.
                this.btnDefault.Visible = false;
                this.btnUpdateInfo.Visible = false;
            }
            else if(GlobalVar.SearchType == 1)//顯示員工資料內容給使用者
            {
                this.lblMemberManagerTitle.Text = "員工資料管理";
                this.btnSearch.Text = "員工資料搜尋";
                this.lblMemberAccount.Text = "員工帳號";
                this.lblMemberPassword.Text = "員工密碼";

                //================會員系統專有欄位=========================
                this.lblPoints.Visible = false;
                this.txtPoints.Visible = false;
                //====================以下是要顯示員工資料的========================
                this.lblDateOfEmployment.Visible = true;
                this.lblDOE_Date.Visible = true;
                this.lblDOE_Month.Visible = true;
                this.lblDOE_Year.Visible = true;
                this.comboDOE_Date.Visible = true;
                this.comboDOE_Month.Visible = true;
                this.comboDOE_Year.Visible = true;
                this.lblJob_Title.Visible = true;
                this.comboJob_Title.Visible = true;
                this.lblSalary.Visible = true;
                this.txtSalary.Visible = true;

                //===============隱藏功能按鈕========================
                //因為流程尚未進行到點到搜尋會員才能進行編輯資料 所以先避免使用者做出任何動作
                this.chkEdit.Visible = true;
                // In the staff view both mode boxes are offered, but the three action buttons
                // still wait for a mode to be chosen.
                this.chkNewData.Visible = true;
                this.btnDelete.Visible = false;
                this.btnDefault.Visible = false;
                this.btnUpdateInfo.Visible = false;
            }
            //=============================================================
            //開啟表單時讓會員資訊部分呈現不可寫入、僅可讀取狀態(所有勾選預設都為false 避免顯示)
            //=============================================================
            DefaultMemberSet();
            // Items come from GlobalVar.StaffClass in array order. The combo keeps its default
            // editable style, so a title typed by hand is accepted as well; this matters for the
            // permission choice in the insert path.
            DefaultJob_TitleCombo();//員工系統專有的combox 用於選取職稱
            DefaultBirthdayCombo();//會員、員工都有的combox 用於選生日年與月
            // The employment-date lists are filled for members too, even though their controls are
            // hidden in that view.
            DefaultDOECombo();//員工系統專有的combox 用於選到職年與月
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Unticking chkNewData fires chkNewData_CheckedChanged. Because chkEdit is off, that
            // handler already calls DefaultMemberSet; the explicit call that follows repeats the
            // same reset. Either way the form is locked and empty before a search fills it.
            if(chkNewData.Checked)//如果是寫入新的資料模式(新建會員資料)
            {
                chkNewData.Checked = false;//把勾選收起來
                DefaultMemberSet();//把功能還原預設
            }
            //======================================
            //子視窗搜尋會員帳號
            //======================================
            if (mySearchMember != null)//先關閉上一次開啟的Search表單 只保留一個
            {
                // Closing the previous Search window first keeps a single search form alive; the
                // field is then pointed at the new one.
                mySearchMember.Close();
            }
            // The Search form receives this instance. Through it, the form's internal controls and
            // strStoredPassword can be reached to place a found record here.
            mySearchMember = new Search(this);//產生Search表單 new是用來產生一個新的物件
            mySearchMember.Show();//開啟Search表單
        }
        

        private void MemberManager_FormClosing(object sender, FormClosingEventArgs e)//關閉會員表單前 一定要關了子表單
        {
            // Without this, a Search window opened from here would outlive the form it reports
            // back to.
            if (mySearchMember != null)//如果要關閉MemberManager表單 卻檢測到mySearchMember還是有值 要把它也關閉
            {
                mySearchMember.Close();
            }
        }

        /// <summary>
        /// Shows a validation or state message in the red label under the title.
        /// </summary>
        private void ErrorInfo(string strInfo)
        {
            // The label becomes visible on the first error, and after that only its text changes.
            // Nothing in this form hides it again, so the last message stays on screen even after
            // a later successful save.
            if(!lblErrorInfo.Visible)//當錯誤訊息沒有顯示時 被關閉時 把錯誤訊息標籤開啟
                lblErrorInfo.Visible = true;

            lblErrorInfo.Text = strInfo;//顯示出相關程式碼製作的錯誤訊息
        }

        /// <summary>
        /// Keeps the two mode boxes mutually exclusive. Ticking edit while new-record mode is on
        /// first unticks chkNewData. That fires chkNewData_CheckedChanged, which does nothing
        /// because chkEdit is already ticked. ClearAllInfo then empties the half-entered new record
        /// before OpenEditMode unlocks the fields.
        /// </summary>
        private void chkEdit_CheckedChanged(object sender, EventArgs e)//它是一個覆核方塊
        {
            if (chkEdit.Checked)//被勾選時 開啟可寫入模式
            {
                if(chkNewData.Checked)//把新增會員資料模式關閉
                {
                    chkNewData.Checked = false;
                    ClearAllInfo();
                }
                OpenEditMode();//勾選編輯資料時 開啟可以更改個人資料的文字框
            }
            else if (!chkNewData.Checked)//沒被勾選時 恢復成不可寫入模式(因切換到新增資料模式而取消時 由新增模式設定)
            {
                DefaultMemberSet();
            }
        }

        /// <summary>
        /// Unlocks every shared field plus points, job title and salary, whatever the SearchType.
        /// Enabled does not change Visible, so only the fields of the current view can be reached
        /// in practice.
        /// </summary>
        private void OpenEditMode()//開啟可以編輯資料模式
        {
            //============啟動所有功能按鈕====================
            this.btnDelete.Visible = true;
            this.btnDefault.Visible = true;
            this.btnUpdateInfo.Visible = true;
            // Restores the caption in case new-record mode had changed it. btnUpdateInfo_Click
            // picks update or insert from the check boxes, not from this text.
            this.btnUpdateInfo.Text = "儲存修改";

            //===========啟動會員、員工共同的部分==============
            this.txtMemberAccount.Enabled = true;//開啟帳號寫入模式
            this.txtMemberAccount.BackColor = Color.White;
            this.txtMemberPassword.Enabled = true;//開啟密碼寫入模式
            this.txtMemberPassword.BackColor = Color.White;
            this.txtName.Enabled = true;
            this.txtName.BackColor = Color.White;

            this.radioMale.Enabled = true;
            // An empty ID means no record is loaded, so a default sex is forced. With a loaded
            // record the radio buttons keep the value read from the database.
            if(txtMemberID.Text == "")//確認txtMemberID裡面沒有任何資料時 把它預設是男性 避免資料庫出現奇怪資料
            {
                this.radioMale.Checked = true;
            }
            this.radioFemale.Enabled = true;

            this.comboBirthdayYear.Enabled = true;
            this.comboBirthdayYear.BackColor = Color.White;
            this.comboBirthdayMonth.Enabled = true;
            this.comboBirthdayMonth.BackColor = Color.White;
            this.comboBirthdayDate.Enabled = true;
            this.comboBirthdayDate.BackColor = Color.White;

            //====確保到職日期欄位保持原樣 避免作用中被我更動了，若要更改 必須建立新資料====================
            this.comboDOE_Year.Enabled = false;
            this.comboDOE_Year.BackColor = Color.Silver;
            this.comboDOE_Month.Enabled = false;
            this.comboDOE_Month.BackColor = Color.Silver;
            this.comboDOE_Date.Enabled = false;
            this.comboDOE_Date.BackColor = Color.Silver;

            this.txtPoints.Enabled = true;//開啟點數寫入模式
            this.txtPoints.BackColor = Color.White;
            this.txtPhone.Enabled = true;
            this.txtPhone.BackColor = Color.White;
            this.txtEmail.Enabled = true;
            this.txtEmail.BackColor = Color.White;
            this.txtAddress.Enabled = true;
            this.txtAddress.BackColor = Color.White;

            //=======員工資料管理專屬===========
            this.comboJob_Title.Enabled = true;
            this.comboJob_Title.BackColor = Color.White;
            this.txtSalary.Enabled = true;
            this.txtSalary.BackColor = Color.White;
        }

        /// <summary>
        /// The steps run in this order: leave edit mode, clear the fields, unlock them, then set
        /// year and month to their first items so that the day list gets built. Unticking chkEdit
        /// here fires chkEdit_CheckedChanged, which skips its reset because chkNewData is already
        /// ticked.
        /// </summary>
        private void chkNewData_CheckedChanged(object sender, EventArgs e)//它是一個覆核方塊
        {
            if(chkNewData.Checked)//被勾選時 開啟可寫入模式
            {
                if(chkEdit.Checked)//把編輯資料模式關閉
                {
                    chkEdit.Checked = false;
                }
                ClearAllInfo();
                //===============================================================
                //開啟可以新增會員資料模式
                //===============================================================
                OpenNewDataMode();//勾選新增資料時 開啟可以輸入個人資料的文字框
                // Year becomes Items[0], the earliest listed year, and month becomes 1. Each date
                // therefore starts as a full valid date instead of the blanks left by
                // ClearAllInfo, which would give a string like "--" when saved.
                DefaultBirthdayComboValue();//做新增動作的時候 把combox下拉選單設定為第一個選項
                DefaultDOEComboValue();
            }
            else if (!chkEdit.Checked)//沒被勾選時 恢復成不可寫入模式(因切換到編輯資料模式而取消時 由編輯模式設定)
            {
                DefaultMemberSet();
            }
        }

        /// <summary>
        /// Unlike OpenEditMode, this also unlocks the employment date and always forces male,
        /// because a new staff row needs an employment date and has no loaded sex. Delete and
        /// restore are hidden because no stored row exists yet.
        /// </summary>
        private void OpenNewDataMode()
        {
            //============啟動有些功能按鈕====================
            this.btnDelete.Visible = false;
            this.btnDefault.Visible = false;
            this.btnUpdateInfo.Visible = true;
            // Only the caption marks the insert path; the branch taken on click depends on
            // chkNewData.Checked.
            this.btnUpdateInfo.Text = "新建員工";

            //===========啟動會員、員工共同的部分==============
            this.txtMemberAccount.Enabled = true;//開啟帳號寫入模式
            this.txtMemberAccount.BackColor = Color.White;
            this.txtMemberPassword.Enabled = true;//開啟密碼寫入模式
            this.txtMemberPassword.BackColor = Color.White;
            this.txtName.Enabled = true;
            this.txtName.BackColor = Color.White;

            this.radioMale.Enabled = true;
            this.radioMale.Checked = true;//把性別預設是男性 避免資料庫出現奇怪資料
            this.radioFemale.Enabled = true;

            this.comboBirthdayYear.Enabled = true;
            this.comboBirthdayYear.BackColor = Color.White;
            this.comboBirthdayMonth.Enabled = true;
            this.comboBirthdayMonth.BackColor = Color.White;
            this.comboBirthdayDate.Enabled = true;
            this.comboBirthdayDate.BackColor = Color.White;

            this.comboDOE_Year.Enabled = true;
            this.comboDOE_Year.BackColor = Color.White;
            this.comboDOE_Month.Enabled = true;
            this.comboDOE_Month.BackColor = Color.White;
            this.comboDOE_Date.Enabled = true;
            this.comboDOE_Date.BackColor = Color.White;

            this.txtPoints.Enabled = true;//開啟點數寫入模式
            this.txtPoints.BackColor = Color.White;
            this.txtPhone.Enabled = true;
            this.txtPhone.BackColor = Color.White;
            this.txtEmail.Enabled = true;
            this.txtEmail.BackColor = Color.White;
            this.txtAddress.Enabled = true;
            this.txtAddress.BackColor = Color.White;

            //---------員工資料管理專屬------------
            this.comboJob_Title.Enabled = true;
            this.comboJob_Title.BackColor = Color.White;
            this.txtSalary.Enabled = true;
            this.txtSalary.BackColor = Color.White;
        }

        /// <summary>
        /// Returns the form to its locked, empty state. Unticking either mode box fires its
        /// handler, which, finding both boxes off, calls DefaultMemberSet again. That nested call
        /// changes nothing further, because both boxes are already false and so fire no more
        /// events.
        /// </summary>
        private void DefaultMemberSet()
        {
            //====================關閉有些功能按鈕====================
            this.chkEdit.Checked = false;
            this.chkNewData.Checked = false;
            this.btnDefault.Visible = false;
            this.btnUpdateInfo.Visible = false;
            // The caption is reset so that a later edit mode does not show the insert caption.
            this.btnUpdateInfo.Text = "儲存修改";

            //===========禁用會員、員工共同的部分==============
            this.txtMemberAccount.Enabled = false;//避免資料誤輸入
            this.txtMemberAccount.BackColor = Color.Silver;
            this.txtMemberPassword.Enabled = false;
            this.txtMemberPassword.BackColor = Color.Silver;
            this.txtName.Enabled = false;
            this.txtName.BackColor = Color.Silver;

            this.radioMale.Enabled = false;
            // One radio button is always checked after a reset, so the sex value built on save
            // always comes from an actual selection.
            this.radioMale.Checked = true;//把性別預設是男性 避免資料庫出現奇怪資料
            this.radioFemale.Enabled = false;

            this.comboBirthdayYear.Enabled = false;
            this.comboBirthdayYear.BackColor = Color.Silver;
            this.comboBirthdayMonth.Enabled = false;
            this.comboBirthdayMonth.BackColor = Color.Silver;
            this.comboBirthdayDate.Enabled = false;
            this.comboBirthdayDate.BackColor = Color.Silver;

            this.comboDOE_Year.Enabled = false;
            this.comboDOE_Year.BackColor = Color.Silver;
            this.comboDOE_Month.Enabled = false;
            this.comboDOE_Month.BackColor = Color.Silver;
            this.comboDOE_Date.Enabled = false;
            this.comboDOE_Date.BackColor = Color.Silver;

            this.txtPoints.Enabled = false;//關閉點數寫入模式
            this.txtPoints.BackColor = Color.Silver;
            this.txtPhone.Enabled = false;
            this.txtPhone.BackColor = Color.Silver;
            this.txtEmail.Enabled = false;
            this.txtEmail.BackColor = Color.Silver;
            this.txtAddress.Enabled = false;
            this.txtAddress.BackColor = Color.Silver;

            //---------員工資料管理專屬------------
            this.comboJob_Title.Enabled = false;
            this.comboJob_Title.BackColor = Color.Silver;
            this.txtSalary.Enabled = false;
            this.txtSalary.BackColor = Color.Silver;

            //========清除全部資料================
            ClearAllInfo();
        }

        /// <summary>
        /// Empties every field, including the ID. The edit, restore and delete paths test the ID to
        /// decide whether a record is loaded. strStoredPassword is not reset here, so it keeps the
        /// last loaded value until the next load.
        /// </summary>
        private void ClearAllInfo()
        {
            this.txtMemberID.Text = "";
            this.txtMemberAccount.Text = "";
            this.txtMemberPassword.Text = "";
            this.txtName.Text = "";
            this.comboBirthdayYear.Text = "";
            this.comboBirthdayMonth.Text = "";
            this.comboBirthdayDate.Text = "";
            this.txtPhone.Text = "";
            this.txtEmail.Text = "";
            this.txtAddress.Text = "";
            this.txtPoints.Text = "";
            this.radioMale.Checked = true;//不讓性別有null的機會
            this.comboDOE_Year.Text = "";
            this.comboDOE_Month.Text = "";
            this.comboDOE_Date.Text = "";
            this.txtSalary.Text = "";
            this.comboJob_Title.Text = "";
        }

        /// <summary>
        /// Re-reads the loaded record by ID from Member (u_id) or Staff (s_id). Unsaved edits in
        /// the boxes are discarded and strStoredPassword is refreshed. An empty ID does nothing.
        /// Non-empty ID text must parse as an integer, or Convert.ToInt32 throws before any query
        /// runs.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (txtMemberID.Text != "")//如果有正確搜尋會員帳號 文字框會自動填上資料
            {
                string strConnect = GlobalVar.strDBConnectString;
                SqlConnection mySqlConnect = new SqlConnection(strConnect);//crtl+.自動匯入ADO.net函式庫
                mySqlConnect.Open();
                String strCmd = "";

                if(GlobalVar.SearchType == 0)
                {
                    strCmd = "select * from Member where u_id = @UID";
                    SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                    mySqlCmd.Parameters.AddWithValue("@UID", Convert.ToInt32(txtMemberID.Text));
                    SqlDataReader dr = mySqlCmd.ExecuteReader();
                    // A missing row leaves the boxes as they are, with no message.
                    if (dr.Read())//如果有抓到text建立的內容會造成dr.Read()會回傳為true 在資料庫查找內容有保存就讀取進來
                    {
                        txtMemberAccount.Text = dr["account"].ToString();
                        txtMemberPassword.Text = dr["password"].ToString();
                        // Refreshing this alongside the password box keeps the two equal, so an
                        // unchanged password is later recognised and saved without rehashing.
                        strStoredPassword = dr["password"].ToString();
                        txtName.Text = dr["name"].ToString();
                        // The birthday text is split at slashes and spaces, and the first three
                        // pieces are taken as year, month and day. For text like 1990/5/3 00:00:00
                        // that gives 1990, 5 and 3, which match the unpadded items in the month
                        // list. Text that does not begin in year/month/day order puts the wrong
                        // part in each box.
                        string[] strDOB = dr["birthday"].ToString().Split('/', ' ');
                        comboBirthdayYear.Text = strDOB[0];
                        comboBirthdayMonth.Text = strDOB[1];
                        comboBirthdayDate.Text = strDOB[2];

                        txtPhone.Text = dr["phone"].ToString();
                        txtEmail.Text = dr["email"].ToString();
                        txtAddress.Text = dr["address"].ToString();
                        txtPoints.Text = dr["bonus_points"].ToString();

                        // sex is read as the text of a boolean: False maps to male and True to
                        // female, the same mapping used when saving. Any other text, such as an
                        // empty one from a null column, leaves the radio buttons as they were.
                        if (dr["sex"].ToString() == "False")
                        {
                            radioMale.Checked = true;
                        }
                        else if (dr["sex"].ToString() == "True")
                        {
                            radioFemale.Checked = true;
                        }
                    }
                    // The reader is closed before the connection is closed.
                    dr.Close();
                }
                else if(GlobalVar.SearchType == 1)
                {
                    strCmd = "select * from staff where s_id = @UID";
                    SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                    mySqlCmd.Parameters.AddWithValue("@UID", Convert.ToInt32(txtMemberID.Text));
                    SqlDataReader dr = mySqlCmd.ExecuteReader();
                    if (dr.Read())//如果有抓到text建立的內容會造成dr.Read()會回傳為true 在資料庫查找內容有保存就讀取進來
                    {
                        txtMemberAccount.Text = dr["account"].ToString();
                        txtMemberPassword.Text = dr["password"].ToString();
                        strStoredPassword = dr["password"].ToString();
                        txtName.Text = dr["name"].ToString();
                        string[] strDOB = dr["birthday"].ToString().Split('/', ' ');
                        comboBirthdayYear.Text = strDOB[0];
                        comboBirthdayMonth.Text = strDOB[1];
                        comboBirthdayDate.Text = strDOB[2];

                        txtPhone.Text = dr["phone"].ToString();
                        txtEmail.Text = dr["email"].ToString();
                        txtAddress.Text = dr["address"].ToString();

                        if (dr["sex"].ToString() == "False")
                        {
                            radioMale.Checked = true;
                        }
                        else if (dr["sex"].ToString() == "True")
                        {
                            radioFemale.Checked = true;
                        }

                        // The employment date is split the same way as the birthday, taking pieces
                        // 0, 1 and 2 as year, month and day.
                        string[] strDOE = dr["date_of_employment"].ToString().Split('/', ' ');
                        comboDOE_Year.Text = strDOE[0];
                        comboDOE_Month.Text = strDOE[1];
                        comboDOE_Date.Text = strDOE[2];
                        txtSalary.Text = dr["salary"].ToString();
                        // The job title is shown as stored text even if it is not one of the list
                        // items, because the combo accepts free text.
                        comboJob_Title.Text = dr["job_title"].ToString();
                    }
                    dr.Close();
                }
                
                mySqlConnect.Close();
            }
        }

        /// <summary>
        /// Edit mode is tested first, so if both boxes were ticked the update would win. Edit needs
        /// a loaded ID and a passing TextContainCheck. New-record mode needs account, password,
        /// name, email and all three employment-date parts non-empty before validation runs.
        /// </summary>
        private void btnUpdateInfo_Click(object sender, EventArgs e)//儲存修改按鈕
        {
            if(chkEdit.Checked)//確認編輯資料模式有勾選 才更新資料
            {
                if (txtMemberID.Text != "")//搜尋先執行再按下方的按鈕
                {
                    if (TextContainCheck())
                    {
                        string strConnect = GlobalVar.strDBConnectString;
                        SqlConnection mySqlConnect = new SqlConnection(strConnect);
                        mySqlConnect.Open();
                        String strCmd = "";//先建立此變數 等等在if裡面繼續輸入SQL指令

                        if(GlobalVar.SearchType == 0)//會員資料管理
                        {
                            strCmd = "update Member " +
                                        "set account = @NewAccount, password = @NewPassword, name = @NewName, birthday = @NewBirthDay, phone = @NewPhone, email = @NewEmail, address = @NewAddress, bonus_points = @NewPoint, sex = @NewSex " +
                                        "where u_id = @UID";
                            SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                            // The ID goes out as an int. Text that cannot be parsed throws here,
                            // after the connection was opened.
                            mySqlCmd.Parameters.AddWithValue("@UID", Convert.ToInt32(txtMemberID.Text));
                            mySqlCmd.Parameters.AddWithValue("@NewAccount", txtMemberAccount.Text);
                            // If the box still equals strStoredPassword, the stored value is
                            // written back unchanged. Any other text is treated as a new plain
                            // password and passed through GlobalVar.HashPassword. For example,
                            // after loading a row, editing only the name sends the same stored
                            // value.
                            mySqlCmd.Parameters.AddWithValue("@NewPassword", txtMemberPassword.Text == strStoredPassword ? strStoredPassword : GlobalVar.HashPassword(txtMemberPassword.Text));
                            mySqlCmd.Parameters.AddWithValue("@NewName", txtName.Text);
                            // The birthday is sent as year-month-day text built from the combo
                            // texts, so 1990, 5 and 3 become 1990-5-3 and the database does the
                            // conversion.
                            string strBirthDay = comboBirthdayYear.Text + "-" + comboBirthdayMonth.Text + "-" + comboBirthdayDate.Text;
                            mySqlCmd.Parameters.AddWithValue("@NewBirthDay", strBirthDay);

                            if(txtPhone.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", txtPhone.Text);
                            }

                            mySqlCmd.Parameters.AddWithValue("@NewEmail", txtEmail.Text);

                            if(txtAddress.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", txtAddress.Text);
                            }

                            // Points are sent as raw box text. TextContainCheck does not look at
                            // them, so the column type decides what is accepted.
                            mySqlCmd.Parameters.AddWithValue("@NewPoint", txtPoints.Text);

                            // Sex is stored as a bool: male is false and female is true. Because a
                            // reset always checks one radio button, the initial false matters only
                            // if neither is checked.
                            bool bolSex = false;
                            if (radioMale.Checked)
                            {
                                bolSex = false;
                            }
                            else if (radioFemale.Checked)
                            {
                                bolSex = true;
                            }
                            mySqlCmd.Parameters.AddWithValue("@NewSex", bolSex);//正式將TRUE或FALSE帶往資料庫欄位Sex
                            // All parameters are bound by name, so their order of addition does
                            // not need to match the statement.
                            mySqlCmd.ExecuteNonQuery();

                            // The Search window is closed so that it does not keep showing the row
                            // as it was before this update.
                            if (mySearchMember != null)//改完資料關閉掉搜尋引擎表單 避免待會查詢不到錯誤資料
                            {
                                mySearchMember.Close();
                            }

                            MessageBox.Show("會員資料修改成功！");
                        }
                        else if (GlobalVar.SearchType == 1)//員工資料管理
                        {
                            // The Staff update has no permissions or date_of_employment in its set
                            // list, so those columns keep their stored values. Changing the job
                            // title here does not change permissions.
                            strCmd = "update Staff " +
                                        "set account = @NewAccount, password = @NewPassword, name = @NewName, birthday = @NewBirthDay, phone = @NewPhone, email = @NewEmail, address = @NewAddress, sex = @NewSex , salary = @NewSalary, job_title = @NewJob_Title " +
                                        "where s_id = @UID";
                            SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                            mySqlCmd.Parameters.AddWithValue("@UID", Convert.ToInt32(txtMemberID.Text));
                            mySqlCmd.Parameters.AddWithValue("@NewAccount", txtMemberAccount.Text);
                            mySqlCmd.Parameters.AddWithValue("@NewPassword", txtMemberPassword.Text == strStoredPassword ? strStoredPassword : GlobalVar.HashPassword(txtMemberPassword.Text));
                            mySqlCmd.Parameters.AddWithValue("@NewName", txtName.Text);
                            string strBirthDay = comboBirthdayYear.Text + "-" + comboBirthdayMonth.Text + "-" + comboBirthdayDate.Text;
                            mySqlCmd.Parameters.AddWithValue("@NewBirthDay", strBirthDay);

                            if (txtPhone.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", txtPhone.Text);
                            }

                            mySqlCmd.Parameters.AddWithValue("@NewEmail", txtEmail.Text);

                            if (txtAddress.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", txtAddress.Text);
                            }

                            bool bolSex = false;
                            if (radioMale.Checked)
                            {
                                bolSex = false;
                            }
                            else if (radioFemale.Checked)
                            {
                                bolSex = true;
                            }
                            mySqlCmd.Parameters.AddWithValue("@NewSex", bolSex);//正式將TRUE或FALSE帶往資料庫欄位Sex

                            // Salary and job title go out as raw text, with no check in
                            // TextContainCheck.
                            mySqlCmd.Parameters.AddWithValue("@NewSalary", txtSalary.Text);
                            mySqlCmd.Parameters.AddWithValue("@NewJob_Title", comboJob_Title.Text);
                            mySqlCmd.ExecuteNonQuery();

                            if (mySearchMember != null)//改完資料關閉掉搜尋引擎表單 避免待會查詢不到錯誤資料
                            {
                                mySearchMember.Close();
                            }

                            MessageBox.Show("員工資料修改成功！");
                        }
                        // The connection is opened and closed only when validation passes; a
                        // failed check returns before any database work.
                        mySqlConnect.Close();
                    }
                }
                else
                {
                    // Reached when edit mode is on but nothing was loaded, for example right after
                    // ticking edit without a search.
                    ErrorInfo("必須先搜尋資料才能進行修改");
                }
            }
            else if(chkNewData.Checked)//確認寫入新的資料模式有勾選 才新增資料
            {
                // These fields must be non-empty before any other check. Phone and address may
                // pass this test, but TextContainCheck then still requires a ten-digit phone.
                if (txtMemberAccount.Text != "" && txtMemberPassword.Text != "" && txtName.Text != "" && txtEmail.Text != "" && comboDOE_Year.Text != "" && comboDOE_Month.Text != "" && comboDOE_Date.Text != "")
                {
                    if (TextContainCheck())
                    {

                        string strConnect = GlobalVar.strDBConnectString;
                        SqlConnection mySqlConnect = new SqlConnection(strConnect);
                        mySqlConnect.Open();

                        //要先確認有無重複帳號----------------
                        string ReadCmd = "select account from Member union select account from Staff;";
                        SqlCommand ReadSqlCmd = new SqlCommand(ReadCmd, mySqlConnect);
                        SqlDataReader dr = ReadSqlCmd.ExecuteReader();
                        List<string> ReadAccount = new List<string> { };
                        while (dr.Read())//兩個資料表都沒有帳號時清單為空，仍往下新增
                        {
                            ReadAccount.Add(dr["account"].ToString());
                        }
                        dr.Close();

                        if (ReadAccount.Contains(txtMemberAccount.Text) == false)//用於確認剛剛讀到的資料庫 account欄位的東西有無重複 若為false 表示無重複 將按照條件執行側corde
                        {
                            // The insert always targets Staff. The check box that leads here is
                            // visible only in the staff view.
                            String strCmd = "insert into Staff(account, password, name, birthday, phone, email, address, permissions, sex, date_of_employment, salary, job_title) " + "values (@NewAccount, @NewPassword, @NewName, @NewBirthDay, @NewPhone, @NewEmail, @NewAddress, @NewPermissions, @NewSex, @NewDOE, @NewSalary, @NewJob_Title)";

                            SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                            mySqlCmd.Parameters.AddWithValue("@NewAccount", txtMemberAccount.Text);
                            // A new row has no stored value to keep, so the password is always
                            // passed through GlobalVar.HashPassword.
                            mySqlCmd.Parameters.AddWithValue("@NewPassword", GlobalVar.HashPassword(txtMemberPassword.Text));
                            mySqlCmd.Parameters.AddWithValue("@NewName", txtName.Text);
                            string strBirthDay = comboBirthdayYear.Text + "-" + comboBirthdayMonth.Text + "-" + comboBirthdayDate.Text;
                            mySqlCmd.Parameters.AddWithValue("@NewBirthDay", strBirthDay);
                            if (txtPhone.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPhone", txtPhone.Text);
                            }
                            mySqlCmd.Parameters.AddWithValue("@NewEmail", txtEmail.Text);
                            if (txtAddress.Text == "")
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", "");
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewAddress", txtAddress.Text);
                            }
                            // Permissions follow the job title text. Only an exact match with
                            // GlobalVar.StaffClass[1] gives LoginState.Manager; anything else,
                            // including blank or typed text, gives LoginState.Staff. Both are cast
                            // to int for the column.
                            if (comboJob_Title.Text != GlobalVar.StaffClass[1])//經理以外的職稱(包含空白或自行輸入的)都是一般員工權限
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPermissions", (int)LoginState.Staff);
                            }
                            else
                            {
                                mySqlCmd.Parameters.AddWithValue("@NewPermissions", (int)LoginState.Manager);//員工職等
                            }
                            bool bolSex = false;
                            if (radioMale.Checked)
                            {
                                bolSex = false;
                            }
                            else if (radioFemale.Checked)
                            {
                                bolSex = true;
                            }
                            mySqlCmd.Parameters.AddWithValue("@NewSex", bolSex);//正式將TRUE或FALSE帶往資料庫欄位Sex
                            // The employment date is built like the birthday, for example 2020, 7
                            // and 1 become 2020-7-1.
                            string strDOE = comboDOE_Year.Text + "-" + comboDOE_Month.Text + "-" + comboDOE_Date.Text;
                            mySqlCmd.Parameters.AddWithValue("@NewDOE", strDOE);
                            mySqlCmd.Parameters.AddWithValue("@NewSalary", txtSalary.Text);
                            mySqlCmd.Parameters.AddWithValue("@NewJob_Title", comboJob_Title.Text);
                            mySqlCmd.ExecuteNonQuery();

                            if (mySearchMember != null)//改完資料關閉掉搜尋引擎表單 避免待會查詢不到錯誤資料
                            {
                                mySearchMember.Close();
                            }
                            MessageBox.Show("員工資料新增成功！");
                            // After the insert the form is locked and cleared. The new row's ID is
                            // not read back, so editing it means searching for it first.
                            DefaultMemberSet();//存檔完 刷新表單
                        }
                        else
                        {
                            // The duplicate case shows a message and leaves the entered data in
                            // place so it can be corrected. The connection is closed after either
                            // outcome.
                            ErrorInfo("帳號已有人使用，請重新輸入");
                        }
                        mySqlConnect.Close();
                    }
                }
                else
                {
                    // Returned without touching the database; the same label shows the first
                    // failing check of later attempts.
                    ErrorInfo("員工帳號、密碼、姓名、信箱和到職日期不可為空白");
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes by the loaded ID. For members, dependent rows go
        /// first: Cart rows, each order's order_detail rows, the Order rows, and finally the Member
        /// row. Staff rows are deleted directly. An empty ID only shows a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if(txtMemberID.Text != "")
            {
                if (GlobalVar.SearchType == 0)//會員資料管理
                {
                    DialogResult CK = MessageBox.Show("確認要刪除會員ID「" + txtMemberID.Text + "」資料？", "資料刪除確認", MessageBoxButtons.YesNo);
                    if (CK == DialogResult.Yes)
                    {
                        string strConnect = GlobalVar.strDBConnectString;
                        SqlConnection mySqlConnect = new SqlConnection(strConnect);
                        mySqlConnect.Open();
                        //要先把會員帳號Cart資料表連/Order資料表/Order_detail通通刪光才能刪除Member資料表的會員帳號，不然他會卡在那
                        //================開始刪除Cart資料表=========================
                        string strCmd = "delete Cart where u_id = @UID";
                        SqlCommand mySqlCmd = new SqlCommand(strCmd, mySqlConnect);
                        // Here the ID is bound as text, while the staff branch converts it to int
                        // first.
                        mySqlCmd.Parameters.AddWithValue("@UID", txtMemberID.Text);
                        mySqlCmd.ExecuteNonQuery();
                        //================開始刪除Order_Detail資料表=========================
                        string strCmdGet = "select order_id from [Order] where u_id = @UID";
                        SqlCommand mySqlCmdGet = new SqlCommand(strCmdGet, mySqlConnect);
                        mySqlCmdGet.Parameters.AddWithValue("@UID", txtMemberID.Text);
                        SqlDataReader sqlDataReader = mySqlCmdGet.ExecuteReader();

                        List<string> SearchOrdeerID = new List<string> { };//取得order對應訂單們
                        while (sqlDataReader.Read())
                        {
                           SearchOrdeerID.Add(sqlDataReader["order_id"].ToString());
                        }
                        sqlDataReader.Close();  //除非要糊掉 不然務必先讀取剩下的值 用Close()結束它

                        // Each order's details are deleted by a separate statement. The loop runs
                        // from the last id to the first, but any order gives the same result
                        // because the statements do not depend on one another. With no orders the
                        // body never runs.
                        for(int i = SearchOrdeerID.Count - 1; i >= 0; i--)//i為會消失的訂單
                        {
                            string strOrderDetailCmd = "delete order_detail where order_id = @OrderID";
                            SqlCommand mySqlOrderDetailCmd = new SqlCommand(strOrderDetailCmd, mySqlConnect);
                            mySqlOrderDetailCmd.Parameters.AddWithValue("@OrderID", SearchOrdeerID[i]);
                            mySqlOrderDetailCmd.ExecuteNonQuery();
                        }
                        //================開始刪除order資料表=========================
                        string strOrderCmd = "delete [Order] where u_id = @UID";
                        SqlCommand mySqlOrderCmd = new SqlCommand(strOrderCmd, mySqlConnect);
                        mySqlOrderCmd.Parameters.AddWithValue("@UID", txtMemberID.Text);
                        mySqlOrderCmd.ExecuteNonQuery();
                        //================至此就不會再亂叫SQL讀不到資料了 將會員帳號徹底刪除====================
                        //============開始刪除會員帳號=====================
                        string strMemberCmd = "delete Member where u_id = @UID";
                        SqlCommand mySqlMemberCmd = new SqlCommand(strMemberCmd, mySqlConnect);
                        mySqlMemberCmd.Parameters.AddWithValue("@UID", txtMemberID.Text);

                        // Success depends only on the Member delete touching at least one row. If
                        // the row was already gone, the cart and order deletes have still run and
                        // a failure message is shown.
                        if (mySqlMemberCmd.ExecuteNonQuery() > 0)
                        {
                            MessageBox.Show("資料刪除成功！");
                            if (mySearchMember != null)//改完資料關閉掉搜尋引擎表單 避免待會查詢不到錯誤資料
                            {
                                mySearchMember.Close();
                            }
                            // Clearing the form after a delete makes the ID empty, so a second
                            // click on delete cannot reuse the deleted ID.
                            DefaultMemberSet();
                        }
                        else
                        {
                            MessageBox.Show("資料刪除失敗，請重新搜尋再試");
                        }
                        mySqlConnect.Close();
                    }
                }
                else if (GlobalVar.SearchType == 1)//員工資料管理
                {
                    DialogResult CK = MessageBox.Show("確認要刪除員工ID「" + txtMemberID.Text + "」資料？", "資料刪除確認", MessageBoxButtons.YesNo);
                    if (CK == DialogResult.Yes)
                    {
                        string strConnect = GlobalVar.strDBConnectString;
                        SqlConnection mySqlConnect = new SqlConnection(strConnect);
                        mySqlConnect.Open();

                        //============開始刪除員工帳號=====================
                        string strStaffCmd = "Delete Staff where s_id = @UID";
                        SqlCommand mySqlStaffCmd = new SqlCommand(strStaffCmd, mySqlConnect);
                        // Staff IDs are converted to int here. Text that cannot be parsed throws
                        // after the connection was opened.
                        mySqlStaffCmd.Parameters.AddWithValue("@UID", Convert.ToInt32(txtMemberID.Text));

                        if (mySqlStaffCmd.ExecuteNonQuery() > 0)
                        {
                            MessageBox.Show("資料刪除成功！");
                            if (mySearchMember != null)//改完資料關閉掉搜尋引擎表單 避免待會查詢不到錯誤資料
                            {
                                mySearchMember.Close();
                            }
                            DefaultMemberSet();
                        }
                        else
                        {
                            MessageBox.Show("資料刪除失敗，請重新搜尋再試");
                        }
                        mySqlConnect.Close();
                    }
                }
            }
            else
            {
                ErrorInfo("必須先搜尋資料才能進行刪除");
            }
        }

        private bool TextContainCheck()//文字串檢查
        {
            // @"^[0-9]+$" 嚴格檢查是否只有數字
            //^開頭或.(任何字)+(需要一到更多)$結尾
            if(Regex.IsMatch(txtMemberAccount.Text,@"^[A-Za-z0-9_]+$") == false)
            {
                ErrorInfo("帳號只能由英數字與_組合而成");
                return false;
            }
            else if(txtMemberPassword.Text != strStoredPassword && Regex.IsMatch(txtMemberPassword.Text,@"^[A-Za-z0-9_]+$") == false)//密碼沒改(仍是已存的雜湊)時不檢查
            {
                ErrorInfo("密碼只能由英數字與_組合而成");
                return false;
            }
            else if(txtMemberPassword.Text != strStoredPassword && txtMemberPassword.Text.Length > 16)
            {
                ErrorInfo("密碼最多只能輸入16個字");
                return false;
            }
            else if(Regex.IsMatch(txtPhone.Text, @"^[0-9]+$") == false || txtPhone.Text.Length == 0)
            {
                ErrorInfo("行動電話只能輸入0~9的數字");
                return false;
            }
            else if(txtPhone.Text.Length != 10 || txtPhone.Text.Length == 0)
            {
                ErrorInfo("行動電話必須輸入10位數字");
                return false;
            }
            else if(!txtEmail.Text.Contains("@") || !txtEmail.Text.Contains("."))//驗證Email格式 需有@與網域的.
            {
                ErrorInfo("不正確電子信箱格式");
                return false;
            }
            return true;
        }

        //==========================================================
        //============以下是comboBox的功能=============================
        //==========================================================

        private void DefaultJob_TitleCombo()//(員工系統專屬)將職種內容寫入comboBox(實體為下拉式選單)
        {
            // Runs once from Load; calling it again would append every title a second time.
            foreach (string Job in GlobalVar.StaffClass)//進入全域變數的職業控制陣列 讀出所有職業
                comboJob_Title.Items.Add(Job);
        }

        private void DefaultBirthdayComboValue()//在新增資料模式中 預設選單顯示為第一個選項
        {   //先設定年 接著月 最後依年月建立日期選單
            // Items[0] is the earliest year, the current year minus 110, and month item 0 is 1.
            // SetcomboBirthdayDateState then builds 31 days, and because ClearAllInfo left the day
            // empty, it selects 1.
            comboBirthdayYear.Text = comboBirthdayYear.Items[0].ToString();
            comboBirthdayMonth.Text = comboBirthdayMonth.Items[0].ToString();
            SetcomboBirthdayDateState();
        }

        private void DefaultDOEComboValue()//在新增資料模式中 預設選單顯示為第一個選項
        {   //先設定年 接著月 最後依年月建立日期選單
            // Same start for the employment date: the earliest listed year, month 1, day 1 after
            // the rebuild.
            comboDOE_Year.Text = comboDOE_Year.Items[0].ToString();
            comboDOE_Month.Text = comboDOE_Month.Items[0].ToString();
            SetcomboDOEDateState();
        }

        /// <summary>
        /// If the current year is Y, the year list holds Y-110 through Y: 111 entries in ascending
        /// order, so Items[0] is the oldest. Months are 1 to 12 as unpadded text, which the
        /// day-list builder compares as strings.
        /// </summary>
        private void DefaultBirthdayCombo()
        {
            //年份選單從今年往前110年到今年
            for (int i = DateTime.Now.Year - 110; i <= DateTime.Now.Year; i++)
            {
                comboBirthdayYear.Items.Add(i.ToString());
            }
            for (int i = 1; i <= 12; i++)
            {
                comboBirthdayMonth.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Same ranges as the birthday lists. The lists are built from the clock once at load, so a
        /// form left open across a new year does not gain that year.
        /// </summary>
        private void DefaultDOECombo()
        {
            //年份選單從今年往前110年到今年
            for (int i = DateTime.Now.Year - 110; i <= DateTime.Now.Year; i++)
            {
                comboDOE_Year.Items.Add(i.ToString());
            }
            for (int i = 1; i <= 12; i++)
            {
                comboDOE_Month.Items.Add(i.ToString());
            }
        }

        //===========有關日期的間隔==========
        private void comboBirthdayYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty year is replaced by the earliest year after a warning. The day list is then
            // rebuilt so its length matches the new year and month.
            if (comboBirthdayYear.Text == "")
            {
                MessageBox.Show("生日年份不可為空白");
                comboBirthdayYear.Text = comboBirthdayYear.Items[0].ToString();
            }
            SetcomboBirthdayDateState();
        }

        /// <summary>
        /// Month changes rebuild the day list. For example, moving from 1 to 2 shrinks it to 28 or
        /// 29 days.
        /// </summary>
        private void comboBirthdayMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBirthdayMonth.Text == "")
            {
                MessageBox.Show("生日月份不可為空白");
                comboBirthdayMonth.Text = comboBirthdayMonth.Items[0].ToString();
            }
            SetcomboBirthdayDateState();
        }

        /// <summary>
        /// Picking from the list never gives empty text, so this runs only when the day text is
        /// emptied. The rebuild then sets day 1, because every month case resets an empty day.
        /// </summary>
        private void comboBirthdayDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBirthdayDate.Text == "")
            {
                MessageBox.Show("生日日期不可為空白");
                SetcomboBirthdayDateState();
            }
        }
        
        //建立生日日期的規則
        private void SetcomboBirthdayDateState()
        {
            // Runs only when both year and month have text. It clears and refills the day list for
            // that month, and moves the day to 1 when the old day is empty or does not exist in
            // the new month.
            if (comboBirthdayYear.Text != "" && comboBirthdayMonth.Text != "")
            {
                comboBirthdayDate.Items.Clear();//year和month兩個資料變動時 Date文本欄的名單列表都必須清空 防止殘留上個日期清單
                string[] strBigMonth = { "1", "3", "5", "7", "8", "10", "12" };//把會改成下一格日期的地方存在string[]陣列
                string[] strSmallMonth = { "4", "6", "9", "11" };
                string strFebruary = "2";
                // 0 means 31 days, 1 means 30 and 2 means February. Month text in none of the
                // lists, such as 05 or 13, keeps 0 and gets 31 days.
                int intAlMonth = 0;
                if (strBigMonth.Contains(comboBirthdayMonth.Text))
                    intAlMonth = 0;
                else if (strSmallMonth.Contains(comboBirthdayMonth.Text))
                    intAlMonth = 1;
                else if (strFebruary == comboBirthdayMonth.Text)
                    intAlMonth = 2;

                switch (intAlMonth)
                {
                    case 0:
                        {
                            for (int i = 1; i <= 31; i++) comboBirthdayDate.Items.Add(i.ToString());
                            // Every day from 1 to 31 exists in these months, so only an empty day
                            // is reset.
                            if (comboBirthdayDate.Text == "")   //若是初次開啟 齁取日期在合理區間 將剛剛開啟時的0設定進去
                                comboBirthdayDate.Text = comboBirthdayDate.Items[0].ToString();
                            break;
                        }
                    case 1:
                        {
                            for (int i = 1; i <= 30; i++) comboBirthdayDate.Items.Add(i.ToString());
                            // Example: with day 31 selected, switching the month to 4 builds days
                            // 1 to 30 and moves the day from 31 to 1. Day 30 would stay.
                            if (comboBirthdayDate.Text == "" || comboBirthdayDate.Text == "31")    //防止31號之類本月無效的數字被留在combox
                                comboBirthdayDate.Text = comboBirthdayDate.Items[0].ToString();     //本年月有效就會是傳送陣列規定的本月1號至最末日
                            break;
                        }
                    case 2:
                        {
                            // A common year is one not divisible by 4, or divisible by 100 but not
                            // by 400. So 1900 gets 28 days, while 2000 and 1996 get 29. Year text
                            // that is not numeric makes Convert.ToInt32 throw.
                            if (Convert.ToInt32(comboBirthdayYear.Text) % 4 != 0 || ((Convert.ToInt32(comboBirthdayYear.Text) % 100 == 0) && Convert.ToInt32(comboBirthdayYear.Text) % 400 != 0))
                            {
                                for (int i = 1; i <= 28; i++) comboBirthdayDate.Items.Add(i.ToString());
                                // In a common year, days 29, 30 and 31 are reset to 1. Other days
                                // keep their value.
                                if (comboBirthdayDate.Text == "" || comboBirthdayDate.Text == "31" || comboBirthdayDate.Text == "30" || comboBirthdayDate.Text == "29")
                                    comboBirthdayDate.Text = comboBirthdayDate.Items[0].ToString();     //以上是檢驗2月比較複雜的程式碼 餘數為0和100倍數為0400倍數不為0
                            }
                            else
                            {
                                for (int i = 1; i <= 29; i++) comboBirthdayDate.Items.Add(i.ToString());
                                // In a leap year only 30 and 31 are invalid, so 29 is kept.
                                if (comboBirthdayDate.Text == "" || comboBirthdayDate.Text == "31" || comboBirthdayDate.Text == "30")
                                    comboBirthdayDate.Text = comboBirthdayDate.Items[0].ToString();     //餘數確為0 除非100倍數不為0400倍數為0
                            }
                            break;
                        }
                }
                //=======由於兩個轉換式的判斷已經結束(年月都不為空) 需要把日期欄重啟-----------
                if (chkNewData.Checked == true || chkEdit.Checked == true)
                {
                    comboBirthdayDate.Enabled = true;
                    comboBirthdayDate.BackColor = Color.White;
                    comboBirthdayDate.TabStop = true;
                }
            }
            else if ((comboBirthdayYear.Text == "" || comboBirthdayMonth.Text == "") && comboBirthdayDate.BackColor == Color.White)
            {
                // A White back colour acts as the flag that the day box was unlocked; only then is
                // it locked again when year or month is empty. The message goes to the console,
                // not to the form.
                Console.WriteLine("生日年月異常為空值，關閉日期功能");
                comboBirthdayDate.Enabled = false;
                comboBirthdayDate.BackColor = Color.Silver;
                comboBirthdayDate.TabStop = false;
            }
        }        

        //===========有關到職日期的間隔==========
        private void comboDOE_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty employment year is replaced by the earliest year, then the day list is
            // rebuilt.
            if (comboDOE_Year.Text == "")
            {
                MessageBox.Show("到職年份不可為空白");
                comboDOE_Year.Text = comboDOE_Year.Items[0].ToString();
            }
            SetcomboDOEDateState();
        }
        private void comboDOE_Month_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Month changes rebuild the employment-day list in the same way as for the birthday.
            if (comboDOE_Month.Text == "")
            {
                MessageBox.Show("到職月份不可為空白");
                comboDOE_Month.Text = comboDOE_Month.Items[0].ToString();
            }
            SetcomboDOEDateState();
        }
        private void comboDOE_Date_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with the birthday day, an emptied day is refilled with 1 by the rebuild.
            if (comboDOE_Date.Text == "")
            {
                MessageBox.Show("到職日期不可為空白");
                SetcomboDOEDateState();
            }
        }

        //建立到職日期的規則
        private void SetcomboDOEDateState()
        {
            // Mirrors SetcomboBirthdayDateState for the employment date. The difference is that
            // the day box is unlocked only in new-record mode, matching OpenEditMode, which keeps
            // the employment date read-only.
            if (comboDOE_Year.Text != "" && comboDOE_Month.Text != "")
            {
                comboDOE_Date.Items.Clear();//year和month兩個資料變動時 Date文本欄的名單列表都必須清空 防止殘留上個日期清單
                string[] strBigMonth = { "1", "3", "5", "7", "8", "10", "12" };//把會改成下一格日期的地方存在string[]陣列
                string[] strSmallMonth = { "4", "6", "9", "11" };
                string strFebruary = "2";
                int intAlMonth = 0;
                // Month text outside the lists keeps 0, which means 31 days, just as for the
                // birthday.
                if (strBigMonth.Contains(comboDOE_Month.Text))
                    intAlMonth = 0;
                else if (strSmallMonth.Contains(comboDOE_Month.Text))
                    intAlMonth = 1;
                else if (strFebruary == comboDOE_Month.Text)
                    intAlMonth = 2;

                switch (intAlMonth)
                {
                    case 0:
                        {
                            for (int i = 1; i <= 31; i++) comboDOE_Date.Items.Add(i.ToString());
                            if (comboDOE_Date.Text == "")   //若是初次開啟 齁取日期在合理區間 將剛剛開啟時的0設定進去
                                comboDOE_Date.Text = comboDOE_Date.Items[0].ToString();
                            break;
                        }
                    case 1:
                        {
                            for (int i = 1; i <= 30; i++) comboDOE_Date.Items.Add(i.ToString());
                            // Example: day 31 with month 6 becomes day 1; day 15 is kept.
                            if (comboDOE_Date.Text == "" || comboDOE_Date.Text == "31")    //防止31號之類本月無效的數字被留在combox
                                comboDOE_Date.Text = comboDOE_Date.Items[0].ToString();     //本年月有效就會是傳送陣列規定的本月1號至最末日
                            break;
                        }
                    case 2:
                        {
                            // Same leap rule as for the birthday: 1900 gives 28 days and 2000
                            // gives 29. The year text must be numeric.
                            if (Convert.ToInt32(comboDOE_Year.Text) % 4 != 0 || ((Convert.ToInt32(comboDOE_Year.Text) % 100 == 0) && Convert.ToInt32(comboDOE_Year.Text) % 400 != 0))
                            {
                                for (int i = 1; i <= 28; i++) comboDOE_Date.Items.Add(i.ToString());
                                if (comboDOE_Date.Text == "" || comboDOE_Date.Text == "31" || comboDOE_Date.Text == "30" || comboDOE_Date.Text == "29")
                                    comboDOE_Date.Text = comboDOE_Date.Items[0].ToString();     //以上是檢驗2月比較複雜的程式碼 餘數為0和100倍數為0400倍數不為0
                            }
                            else
                            {
                                for (int i = 1; i <= 29; i++) comboDOE_Date.Items.Add(i.ToString());
                                if (comboDOE_Date.Text == "" || comboDOE_Date.Text == "31" || comboDOE_Date.Text == "30")
                                    comboDOE_Date.Text = comboDOE_Date.Items[0].ToString();     //餘數確為0 除非100倍數不為0400倍數為0
                            }
                            break;
                        }
                }
                //=======由於兩個轉換式的判斷已經結束(年月都不為空) 需要把日期欄重啟-----------
                if(chkNewData.Checked == true)
                {
                    // Only new-record mode unlocks this day box. An edit leaves it grey even after
                    // a rebuild.
                    comboDOE_Date.Enabled = true;
                    comboDOE_Date.BackColor = Color.White;
                    comboDOE_Date.TabStop = true;
                }
            }
            else if ((comboDOE_Year.Text == "" || comboDOE_Month.Text == "") && comboDOE_Date.BackColor == Color.White)//當開始時comboDOE_Date是沒有啟用模式下的背景顏色 但做出異常行為即按確認 顏色連變 回到本函式目標是異常行為時的同步
            {
                Console.WriteLine("生日年月異常為空值，關閉日期功能");
                // Locks the day box again when year or month was emptied while it was unlocked,
                // keeping its colour and its enabled state in step.
                comboDOE_Date.Enabled = false;
                comboDOE_Date.BackColor = Color.Silver;
                comboDOE_Date.TabStop = false;
            }
        }

    }
}
