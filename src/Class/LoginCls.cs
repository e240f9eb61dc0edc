/*
 * Holds the fields of a login result; each new instance starts with user_kind set to "customer".
 */
using System;


namespace Calnelor.Class
{
    public class LoginCls
    {
        public long user_id { get; set; }
        public long lang_id { get; set; }
        public int status { get; set; }
        public String user_kind { get; set; }
        public String errorKey { get; set; }
        public String access_token { get; set; }

        public LoginCls()
        {
            user_kind = "customer";
        }
    }
}
