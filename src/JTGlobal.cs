/*
 * Keeps process-wide login, database connection and selection state in static fields that any code
 * can read, and the JTGlobalInit overloads set or reset them. The parameterless overload clears
 * login and selection and sets ServerName to "LocalHost", but leaves DataBasePsw and HasAD as they
 * were.
 */
namespace OBVIRA.Global
{
    public class JTGlobal
    {
        public static bool IsLogin = false;
        public static int curUser = 0;
        public static bool isSuper = false;
        /// <summary>
        /// Until the int overload or the reset runs, a selection counts as active with order 15.
        /// </summary>
        public static bool isSelect = true;
        public static int selectOrder = 15;
        public static string TrueName = "<true-name>";
        public static string ServerName = "<server-name>";
        public static string DataBasePsw = "<database-password>";
        public static bool HasAD = true;

        public static void JTGlobalInit(int user, bool isSuper, string TrueName)  //成功登录后调用
        {
            IsLogin = true;
            curUser = user;
            // The parameter hides the static field, so the class name is needed to assign the
            // field.
            JTGlobal.isSuper = isSuper;
            JTGlobal.TrueName = TrueName;
        }

        public static void JTGlobalInitADState(bool hasAD)
        {
            HasAD = hasAD;
            
        }

        public static void JTGlobalInit(string server, string psw)  //成功登录后调用
        {
            ServerName = server;
            DataBasePsw = psw;
        }

        public static void JTGlobalInit()  //注销时调用
        {
            IsLogin = false;
            curUser = 0;
            isSuper = false;
            TrueName = "";

            ServerName = "LocalHost";
            isSelect = false;
            selectOrder = 0;
        }

        public static void JTGlobalInit(int selectOrder)  //设置选定的对象
        {
            // Any value of zero or below clears the selection, so -3 leaves isSelect false and
            // selectOrder 0.
            if (selectOrder > 0)
            {
                isSelect = true;
                JTGlobal.selectOrder = selectOrder;
            }
            else
            {
                isSelect = false;
                JTGlobal.selectOrder = 0;
            }
        }
    }
}
