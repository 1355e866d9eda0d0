/*
 * A plain pair of string properties, an access token and a MAC key, both null until set.
 */
namespace UcTokenWindowsForms
{
    /// <summary>
    /// UC 登录返回的 Token
    /// </summary>
    public class UCToken
    {
        public string AccessToken
        {
            get;
            set;
        }

        public string MacKey
        {
            get;
            set;
        }
    }
}
