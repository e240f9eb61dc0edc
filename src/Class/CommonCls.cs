using System;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;

namespace Calnelor.Class
{
    public class CommonCls
    {
        private static readonly Random objRandom = new Random();

        /// <summary>
        /// True when the text is one plain address such as "name@example.com".
        /// </summary>
        public bool IsValidEmail(string email)
        {
            try
            {
                var address = new MailAddress(email);
                return address.Address == email && address.Host.Contains(".");
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// Letters and digits, for example a push token of length 40.
        /// </summary>
        public string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            var builder = new StringBuilder(length);
            lock (objRandom)
            {
                for (int i = 0; i < length; i++)
                {
                    builder.Append(chars[objRandom.Next(chars.Length)]);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// True when the web API's host answers a connection within three seconds.
        /// </summary>
        public static bool checkNetwork()
        {
            try
            {
                Uri uri = new Uri(Properties.Config.apiUrl);
                using (var client = new TcpClient())
                {
                    return client.ConnectAsync(uri.Host, uri.Port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
