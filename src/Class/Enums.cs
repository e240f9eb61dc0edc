namespace Calnelor.Class
{
    public static class Enums
    {
        /// <summary>
        /// Index of each page in frmMain.lstPage, in the order frmSplash_Load adds them.
        /// </summary>
        public enum PageList
        {
            TopForm = 0,
            LoginForm = 1,
            Registration = 2,
            Setting = 3,
            ProductCatalog = 4,
            InstructionManual = 5,
            ProductMovie = 6,
            TeachingMovie = 7,
            ManualDetail = 8,
            Staff = 9,
            StaffMenu = 10,
            Libraries = 11,
            FAQs = 12,
            FAQDetail = 13
        }

        /// <summary>
        /// LoginCls.status as the login replies send it.
        /// </summary>
        public enum Login
        {
            Offline = 0,
            Online = 1
        }
    }
}
