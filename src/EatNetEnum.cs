/*
 * Declares nested enums whose member names are Chinese labels, one set per role (manager, staff,
 * member, visitor) and one for meal categories, plus LoginState and OrderClass. LoginState and
 * OrderClass give explicit values 0 to 3 that line up with values kept in GlobalVar.
 */
namespace PersonProject0428
{
    class EatNetEnum
    {
        internal enum ManagerButtomEnum
        {
            點單狀態管理,
            餐點資料管理,
            會員資料管理,
            員工資料管理,
            個人資料管理
        }
        internal enum StaffButtomEnum
        {
            點單狀態管理,
            餐點資料管理,
            個人資料管理
        }
        internal enum MemberButtomEnum
        {
            點餐系統,
            點餐查詢,
            購物車,
            個人資料管理
        }
        internal enum VisitorButtomEnum
        {
            點餐系統,
            點餐查詢,
            購物車
        }
        internal enum OrderClassButtomEnum
        {
            主餐,
            配餐,
            飲料,
            套餐
        }
    }

    /// <summary>
    /// 登入身分，數值與 GlobalVar.Permission 相同
    /// </summary>
    internal enum LoginState
    {
        /// <summary>
        /// CheckOutForm compares GlobalVar.Permission with Visitor to choose between a visitor
        /// label and the user name.
        /// </summary>
        Visitor = 0,
        Member = 1,
        Staff = 2,
        Manager = 3
    }

    /// <summary>
    /// 餐點類別，順序與 GlobalVar.OrderClass 相同
    /// </summary>
    internal enum OrderClass
    {
        MainDish = 0,
        Catering = 1,
        Drinks = 2,
        DishCombo = 3
    }
}
