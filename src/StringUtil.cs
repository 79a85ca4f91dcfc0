using System.Linq;
using System.Text;

namespace DocxImages
{   /// <summary>
    /// Utility methods to handle string operations.
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// This method is used to append passed string and 
        /// return the concatenated string.
        /// </summary>
        /// <param name="stringArray">string array</param>
        /// <returns>concatenated string</returns>
        public static string GetConcatenatedString(params string[] stringArray)
        {
            // A null element in the array appends nothing, so it behaves like an empty string.
            StringBuilder concatenateStr = new StringBuilder();

            // Pieces are joined in argument order with no separator, e.g. ("a", "b", "c") gives
            // "abc".
            foreach (var val in stringArray)
            {
                concatenateStr.Append(val);
            }
            return concatenateStr.ToString();
        }

    }
}
