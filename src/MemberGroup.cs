/*
 * Turns a button index into its caption text. ChooseGenerateButtom picks one of four
 * index-to-caption tables by GlobalVar.Permission. GenerateOrderClassButtom uses one fixed table
 * of order categories. Both rebuild their tables on every call and look the index up directly, so
 * an index outside a table throws.
 */
using System.Collections.Generic;

namespace PersonProject0428
{
    /// <summary>
    /// Holds no state; every result depends only on the argument and GlobalVar.Permission.
    /// </summary>
    class MemberGroup
    {
        /// <summary>
        /// 執行function之前，必須先將權限資訊設定完成
        /// </summary>
        /// <param name="ButtonNumber"></param>
        /// <returns></returns>
        internal string ChooseGenerateButtom(int ButtonNumber)
        {

            // Keys run from 0 with no gaps, so callers can ask for 0 up to the matching GlobalVar
            // button count minus one.
            Dictionary<int, string> VisitorButtonGroup = new Dictionary<int, string>();
            VisitorButtonGroup.Add(0, "點餐系統");
            VisitorButtonGroup.Add(1, "點餐查詢");
            VisitorButtonGroup.Add(2, "購物車");

            Dictionary<int, string> MemberButtonGroup = new Dictionary<int, string>();
            MemberButtonGroup.Add(0, "點餐系統");
            MemberButtonGroup.Add(1, "點餐查詢");
            MemberButtonGroup.Add(2, "購物車");
            MemberButtonGroup.Add(3, "個人資料管理");


            Dictionary<int, string> StaffButtonGroup = new Dictionary<int, string>();
            StaffButtonGroup.Add(0, "點單狀態管理");
            StaffButtonGroup.Add(1, "餐點資料管理");
            StaffButtonGroup.Add(2, "個人資料管理");


            Dictionary<int, string> ManagerButtonGroup = new Dictionary<int, string>();
            ManagerButtonGroup.Add(0, "點單狀態管理");
            ManagerButtonGroup.Add(1, "餐點資料管理");
            ManagerButtonGroup.Add(2, "會員資料管理");
            ManagerButtonGroup.Add(3, "員工資料管理");
            ManagerButtonGroup.Add(4, "個人資料管理");


            Dictionary<int, string> choosedButtonGroup = new Dictionary<int, string>();


            // Permission is compared through the LoginState casts. A value that matches no case
            // leaves choosedButtonGroup as the empty dictionary, so the lookup below throws for
            // any index.
            switch (GlobalVar.Permission)
            {
                case (int)LoginState.Visitor:
                    choosedButtonGroup = VisitorButtonGroup;
                    break;
                case (int)LoginState.Member:
                    choosedButtonGroup = MemberButtonGroup;
                    break;
                case (int)LoginState.Staff:
                    choosedButtonGroup = StaffButtonGroup;
                    break;
                case (int)LoginState.Manager:
                    choosedButtonGroup = ManagerButtonGroup;
                    break;
                default:
                    break;
            }

            // The index must exist in the chosen group. For example, with Staff permission keys 0
            // to 2 exist, and ButtonNumber 3 throws KeyNotFoundException.
            string returnButtom = choosedButtonGroup[ButtonNumber];

            return returnButtom;

        }

        /// <summary>
        /// Indexes 0 to 3 follow the same order as GlobalVar.OrderClass; 4 or more throws
        /// KeyNotFoundException.
        /// </summary>
        internal string GenerateOrderClassButtom(int ButtonNumber)
        {
            Dictionary<int, string> OrderClassButtonGroup = new Dictionary<int, string>();
            OrderClassButtonGroup.Add(0, "主餐");
            OrderClassButtonGroup.Add(1, "配餐");
            OrderClassButtonGroup.Add(2, "飲料");
            OrderClassButtonGroup.Add(3, "套餐");

            string returnButtom = OrderClassButtonGroup[ButtonNumber];

            return returnButtom;

        }




    }

}
