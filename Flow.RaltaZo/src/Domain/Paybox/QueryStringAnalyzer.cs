/*
 * Converts between an '&'-separated string of key=value pairs and a dictionary, in both
 * directions, without URL encoding or decoding.
 */
using System.Collections.Generic;
using System.Text;

namespace Flow.RaltaZo.Domain.Paybox
{
    public static class QueryStringAnalyzer
    {
        public static Dictionary<string, string> Analyze(string queryString)
        {

            var ordersFromPaybox = new Dictionary<string, string>();
            foreach (var s in queryString.Split('&'))
            {
                // A segment with no '=' throws IndexOutOfRangeException at index 1, and so does an
                // empty input string.
                string key = s.Split('=')[0];
                string value = s.Split('=')[1];
                // Duplicate keys keep their first value: "a=1&a=2" gives a -> 1.
                if (!ordersFromPaybox.ContainsKey(key))
                {
                    ordersFromPaybox.Add(key, value);
                }
            }

            return ordersFromPaybox;
        }

        public static string Build(Dictionary<string, string> queryProperties)
        {
            var queryStringAsStringBuilder = new StringBuilder();
            foreach (var keyValuePair in queryProperties)
            {
                queryStringAsStringBuilder.Append(string.Format("{0}={1}&", keyValuePair.Key, keyValuePair.Value));
            }
            var queryString = queryStringAsStringBuilder.ToString();
            // Each pair was appended with a trailing '&', so the last one is removed. An empty
            // dictionary gives an empty string, which the length check allows.
            if (queryString.Length > 0 && queryString.Substring(queryString.Length -1, 1) == "&")
            {
                queryString = queryString.Substring(0, queryString.Length-1);
            }

            return queryString;
        }
    }
}
