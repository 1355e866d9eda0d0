// Stand-in for Nd.Tool.Util: argument checks, URL joining, the network clock and 91 passport password encoding.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Nd.Tool.Util
{
    public static class Arguments
    {
        public static void NotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    public static class UriPath
    {
        public static string Combine(string path, string child)
        {
            return path.TrimEnd('/') + "/" + child.TrimStart('/');
        }
    }

    public static class NetworkTime
    {
        /// <summary>
        /// This machine's clock stands in for the network time source.
        /// </summary>
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }

    public static class Passport91Coder
    {
        private static readonly byte[] Salt = new byte[] { 0xA3, 0xAC, 0xA1, 0xA3 }
            .Concat(Encoding.ASCII.GetBytes("fdjf,jkgfkl")).ToArray();

        public static string EncryptPassword(string password)
        {
            var data = Encoding.UTF8.GetBytes(password).Concat(Salt).ToArray();
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(data).Select(b => b.ToString("x2")));
            }
        }
    }
}
