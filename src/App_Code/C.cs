/*
 * Static helpers shared by the pages. They prepare form text for SQL strings and parse numbers and
 * dates, falling back to 0 or an empty string. They also hash and check passwords, write script
 * snippets straight into the current response, and read or write session values. Stored text has
 * each single quote replaced by an HTML entity, so pages pass database values through HtmlToText
 * before showing them. All database work goes through the one DB instance held in the static
 * field.
 */
namespace myCode
{
    using System.Web;

    public class C
    {
        /// <summary>
        /// One DB object serves every caller of these helpers; its public methods open and dispose
        /// a connection per call, so nothing stays open between calls.
        /// </summary>
        public static DB db = new DB();

        // 表单内容放进SQL引号之间: 单引号存为 &#39; (HtmlToText 还原)
        public static string ChkFormStr(string str)
        {
            // Null becomes an empty string, so callers can concatenate the result without
            // checking.
            if (str == null)
            {
                return "";
            }
            return str.Replace("'", "&#39;");
        }

        public static string ChkPub(string str)
        {
            return ChkFormStr(str);
        }

        public static string ChkFormStrDate(string str)
        {
            System.DateTime dt;
            // Null, empty or unparsable input gives an empty string; a parsed value loses its time
            // part and is written as zero-padded year-month-day.
            if (!System.DateTime.TryParse(str, out dt))
            {
                return "";
            }
            return dt.ToString("yyyy-MM-dd");
        }

        public static string GetDate(string str)
        {
            return ChkFormStrDate(str);
        }

        public static string HtmlToText(string str)
        {
            return HttpUtility.HtmlDecode(str);
        }

        public static bool isNumber(string str)
        {
            double d;
            return double.TryParse(str, System.Globalization.NumberStyles.Float, null, out d);
        }

        public static int Cint(string str)
        {
            double d;
            // The range check must come before Convert.ToInt32, which throws on overflow;
            // out-of-range and unparsable input both give 0. Convert.ToInt32 rounds halves to
            // even, so "2.5" gives 2 and "3.5" gives 4.
            if (!double.TryParse(str, System.Globalization.NumberStyles.Float, null, out d) || d > int.MaxValue || d < int.MinValue)
            {
                return 0;
            }
            return System.Convert.ToInt32(d);
        }

        public static double Cdbl(string str)
        {
            double d;
            return double.TryParse(str, System.Globalization.NumberStyles.Float, null, out d) ? d : 0;
        }

        // 密码存为加盐哈希: Base64(16字节盐 + PBKDF2 20字节)
        public static string HashPsw(string psw)
        {
            // A fresh random salt on each call means hashing the same password twice gives
            // different strings, so compare with CheckPsw, not by equality.
            byte[] salt = new byte[16];
            new System.Security.Cryptography.RNGCryptoServiceProvider().GetBytes(salt);
            return HashPsw(psw, salt);
        }

        public static bool CheckPsw(string psw, string hash)
        {
            byte[] salt = new byte[16];
            // 16 salt bytes plus 20 derived bytes make 36, and Base64 of 36 bytes is exactly 48
            // characters with no padding, so any other length cannot come from HashPsw.
            if (hash.Length != 48)
            {
                return false;
            }
            System.Array.Copy(System.Convert.FromBase64String(hash), salt, 16);
            // The salt is the first 16 decoded bytes; rehashing with it reproduces the whole
            // stored string only when the password matches.
            return HashPsw(psw, salt) == hash;
        }

        private static string HashPsw(string psw, byte[] salt)
        {
            byte[] all = new byte[36];
            salt.CopyTo(all, 0);
            // PBKDF2 with 10000 iterations; changing the iteration count or any length stops
            // existing stored hashes from verifying.
            new System.Security.Cryptography.Rfc2898DeriveBytes(psw, salt, 10000).GetBytes(20).CopyTo(all, 16);
            return System.Convert.ToBase64String(all);
        }

        public static bool isExist(string table, string where)
        {
            // The where text is inserted as is after the keyword; any count other than "0" gives
            // true.
            return db.LookUp("select count(*) from [" + table + "] where " + where) != "0";
        }

        public static void echo(string str)
        {
            HttpContext.Current.Response.Write(str);
        }

        public static void msg(string str)
        {
            echo("<script>alert('" + str + "');</script>");
        }

        public static void GotoURL(string url)
        {
            echo("<script>location.href='" + url + "';</script>");
        }

        public static void RefreshParent()
        {
            echo("<script>if(window.parent!=window)window.parent.location.reload();</script>");
        }

        public static void RefreshParent(string url)
        {
            echo("<script>window.parent.location.href='" + url + "';</script>");
        }

        public static void CloseWindowRefreshOpenform()
        {
            echo("<script>if(window.opener)window.opener.location.href=window.opener.location.href;window.close();</script>");
        }

        public static void SetSession(string name, string value)
        {
            HttpContext.Current.Session[name] = value;
        }

        public static string GetSession(string name)
        {
            // Appending "" turns a missing session key into an empty string.
            return HttpContext.Current.Session[name] + "";
        }
    }
}
