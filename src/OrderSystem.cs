/*
 * Shows the ordering page: a row of category buttons along the top and a child form embedded in
 * panelOrder below them. Load builds the buttons, registering each in the shared
 * GlobalVar.OrderClassButton list, then embeds an OrderSystem_ChildForm that receives this form. A
 * category click passes its button's position in that list to SystemButtom. Child pages can either
 * replace the embedded form through OpenChildForm or hand a whole new page to the host Form1.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace PersonProject0428
{
    public partial class OrderSystem : Form
    {
        public OrderSystem()
        {
            InitializeComponent();
        }

        #region 物件變數 / List
        private Form1 myForm1 = null;
        /// <summary>
        /// The form currently embedded in panelOrder, kept so the next OpenChildForm call can close
        /// it first.
        /// </summary>
        private Form activeOrderSystemChildForm = null;
        #endregion

        #region 建構式
        public OrderSystem(Form1 Form)
        {
            InitializeComponent();
            myForm1 = Form;
        }
        #endregion

        private void OrderSystem_Load(object sender, EventArgs e)
        {
            panelOrder.BackColor = Color.Transparent;
            GenerateClassButton();
            OpenChildForm(new OrderSystem_ChildForm(this));
        }

        /// <summary>
        /// 生成餐點類別按鈕
        /// </summary>
        private void GenerateClassButton()
        {
            // The shared list is emptied first so button positions match category indexes even
            // when this form is loaded again.
            if (GlobalVar.OrderClassButton.Count != 0)
            {
                GlobalVar.OrderClassButton.Clear();
            }
            
            System.Console.WriteLine("開始餐點類別按鈕生成…");

            MemberGroup mg = new MemberGroup();
            for (int i = 0; i < GlobalVar.OrderClassCount; i++)
            {
                Button classbutton = new Button();
                classbutton.Font = new System.Drawing.Font("微軟正黑體", 12f, FontStyle.Bold);
                classbutton.ForeColor = Color.Black;
                classbutton.BackColor = Color.Gold;
                classbutton.FlatStyle = FlatStyle.Flat;
                classbutton.TextAlign = ContentAlignment.MiddleCenter;

                classbutton.Text = mg.GenerateOrderClassButtom(i);

                classbutton.Size = new Size(100, 33);
                // The DishCombo button is built and registered but hidden, so later buttons keep
                // their index-based positions.
                if(i == (int)OrderClass.DishCombo)
                {
                    classbutton.Visible = false;
                    classbutton.Enabled = true;
                }
                // Buttons are 100 wide and spaced 102 apart from x = 97: i = 0 at 97, i = 1 at
                // 199, i = 2 at 301.
                classbutton.Location = new Point(97 + 102 * i, 10);
                classbutton.Click += new EventHandler(this.ControlButtonEvent_Click);

                this.Controls.Add(classbutton);

                GlobalVar.OrderClassButton.Add(classbutton);

                Console.WriteLine("生成餐點類別按鈕「" + classbutton.Text + "」");
            }
        }

        private void ControlButtonEvent_Click(object sender, EventArgs e)
        {
            Button classbutton = (Button)sender;

            SystemButtom sb = new SystemButtom(this);

            // IndexOf yields the category index because buttons were added to the list in loop
            // order.
            sb.OrderClassButtonEvent(GlobalVar.OrderClassButton.IndexOf(classbutton));
        }

        #region OpenChildForm 兩種跳轉
        /// <summary>
        /// 於點餐系統(OrderSystem)中進行子菜單跳轉
        /// </summary>
        internal void OpenChildForm(Form childform)
        {
            if (activeOrderSystemChildForm != null)
            {
                activeOrderSystemChildForm.Close();
            }

            activeOrderSystemChildForm = childform;
            // A form has to be non-top-level to sit inside another control, and DockStyle.Fill
            // sizes it to panelOrder.
            childform.TopLevel = false;
            childform.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            childform.Dock = DockStyle.Fill;
            this.panelOrder.Controls.Add(childform);
            this.panelOrder.Tag = childform;
            childform.BringToFront();
            childform.Show();
        }

        internal void OpenChildFormByChild(int index)
        {
            // Routes through the host form, so the detail page replaces this whole page rather
            // than only panelOrder's content.
            myForm1.OpenChildForm(new OrderSystem_Detail(myForm1,index));
        }
        #endregion


    }
}
