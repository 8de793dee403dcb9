/*
 * Fills the form with one clickable tile per meal of the currently selected class and forwards
 * tile clicks to the owning OrderSystem. On load, GenerateMealPanel picks a GlobalVar list by
 * CurrentMealClass, lays the tiles out in a grid sized to the client width, embeds an
 * OrderSystem_PanelForm in each, and records the tiles in GlobalVar.MealPanelList. Each tile and
 * its embedded form carry the meal's index in Tag, which MealPanel_Click passes to
 * OrderSystem.OpenChildFormByChild.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PersonProject0428
{
    public partial class OrderSystem_ChildForm : Form
    {
        #region 物件變數
        /// <summary>
        /// Only the one-argument constructor sets this, and MealPanel_Click calls through it.
        /// </summary>
        private OrderSystem myOrderSystem = null;
        #endregion

        #region 建構式
        public OrderSystem_ChildForm()
        {
            InitializeComponent();
        }

        public OrderSystem_ChildForm(OrderSystem Form)
        {
            InitializeComponent();
            myOrderSystem = Form;
        }
        #endregion

        private void OrderSystem_ChildForm_Load(object sender, EventArgs e)
        {
            GenerateMealPanel();
        }

        /// <summary>
        /// 依目前的餐點類別(GlobalVar.CurrentMealClass)生成餐點方塊
        /// </summary>
        private void GenerateMealPanel()
        {
            // 上一個畫面的方塊已隨舊的子表單關閉，清單重新開始
            GlobalVar.MealPanelList.Clear();

            List<ArrayList> MealList = null;
            // An unknown class value returns before any tile is built, leaving MealPanelList
            // cleared and the form empty.
            switch (GlobalVar.CurrentMealClass)
            {
                case (int)OrderClass.MainDish:
                    MealList = GlobalVar.MainDishList;
                    break;
                case (int)OrderClass.Catering:
                    MealList = GlobalVar.CateringList;
                    break;
                case (int)OrderClass.Drinks:
                    MealList = GlobalVar.DrinksList;
                    break;
                case (int)OrderClass.DishCombo:
                    MealList = GlobalVar.DishComboList;
                    break;
                default:
                    return;
            }

            Console.WriteLine("開始生成餐點方塊…");
            // 方塊大小與位置依照點餐系統畫面中隱藏的範本panel1：134 x 200，起點 15,15，間隔 15
            int ColumnCount = (this.ClientSize.Width - 15) / (134 + 15);
            for (int i = 0; i < MealList.Count; i++)
            {
                Panel MealPanel = new Panel();
                MealPanel.Size = new Size(134, 200);
                // Index i goes to column i % ColumnCount and row i / ColumnCount; with 5 columns,
                // index 7 lands at column 2, row 1, which is (15 + 149*2, 15 + 215) = (313, 230).
                MealPanel.Location = new Point(15 + (134 + 15) * (i % ColumnCount), 15 + (200 + 15) * (i / ColumnCount));
                MealPanel.BackColor = Color.LightSeaGreen;
                MealPanel.BorderStyle = BorderStyle.FixedSingle;
                MealPanel.Tag = i;
                MealPanel.Click += new EventHandler(this.MealPanel_Click);
                this.Controls.Add(MealPanel);

                // 餐點簡易資訊子表單放入方塊中，方塊內的標籤與圖片皆為停用，點擊會落在子表單上
                OrderSystem_PanelForm MealForm = new OrderSystem_PanelForm(i);
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls.
                MealForm.TopLevel = false;
                MealForm.FormBorderStyle = FormBorderStyle.None;
                MealForm.Dock = DockStyle.Fill;
                MealForm.Tag = i;
                // The embedded form fills the whole tile and receives clicks over its area, so it
                // gets the same handler and Tag as the panel.
                MealForm.Click += new EventHandler(this.MealPanel_Click);
                MealPanel.Controls.Add(MealForm);
                MealForm.Show();

                GlobalVar.MealPanelList.Add(MealPanel);
                Console.WriteLine(string.Format("生成餐點方塊「{0}」，Index：{1}", MealList[i][1], i));
            }
        }

        //餐點方塊點選事件，開啟該餐點的明細
        private void MealPanel_Click(object sender, EventArgs e)
        {
            // The cast works for either sender, because both the panel and its embedded form hold
            // the int index in Tag.
            int index = (int)((Control)sender).Tag;
            Console.WriteLine(string.Format("點選餐點方塊，Index：{0}", index));
            myOrderSystem.OpenChildFormByChild(index);
        }
    }
}
