/*
 * Lower-cases a mixed-case name, putting an underscore before each capital that directly follows a
 * lower-case letter or a digit; an empty name gives an empty string.
 */
using System.Text;

namespace UcTokenWindowsForms
{
    public static class StringUtils
    {
        /// <summary>
        /// AccessToken -> access_token
        /// </summary>
        public static string ToLowerCaseWithUnderscores(string name)
        {
            var result = new StringBuilder(name.Length + 4);
            for (int i = 0; i < name.Length; i++)
            {
                // Runs of capitals stay joined, so "MACKey" gives "mackey", while a digit counts
                // as a break, so "V2Token" gives "v2_token".
                if (char.IsUpper(name[i]) && i > 0 && char.IsLetterOrDigit(name[i - 1]) && !char.IsUpper(name[i - 1]))
                {
                    result.Append('_');
                }
                result.Append(char.ToLowerInvariant(name[i]));
            }
            return result.ToString();
        }
    }
}
