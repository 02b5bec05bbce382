/*
 * Splits Set-Cookie response headers into name and value pairs and looks up values by name. Each
 * header's fields, including attributes such as Path, become separate pairs in header order.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace SoapClient.Http
{
    public static class CookieHelper
    {
        private const String SetCookieHeaderName = "Set-Cookie";

        public static List<KeyValuePair<String, String>> GetCookiesFromResponse(HttpResponseMessage response)
        {
            List<KeyValuePair<String, String>> cookies = new List<KeyValuePair<String, String>>();

            IEnumerable<String> setCookieHeaders;
            if (response.Headers.TryGetValues(SetCookieHeaderName, out setCookieHeaders))
            {
                foreach (String setCookieHeader in setCookieHeaders)
                {
                    // Every semicolon-separated field is kept, so "a=1; Path=/" gives ("a","1")
                    // and (" Path","/"), with the leading space left on the name.
                    String[] cookieFields = setCookieHeader.Split(';');
                    foreach (String cookieField in cookieFields)
                    {
                        Int32 splitStr = cookieField.IndexOf('=');
                        if (splitStr >= 0)
                        {
                            String cookieName = cookieField.Substring(0, splitStr);
                            String cookieValue = cookieField.Substring(splitStr + 1, cookieField.Length - splitStr - 1);
                            // Strips one pair of enclosing double quotes, so a quoted value "abc"
                            // becomes abc.
                            if (cookieValue.StartsWith("\"") && cookieValue.EndsWith("\""))
                            {
                                cookieValue = cookieValue.Substring(1, cookieValue.Length - 2);
                            }

                            KeyValuePair<String, String> cookie = new KeyValuePair<String, String>(cookieName, cookieValue);
                            cookies.Add(cookie);
                        }
                        else
                        {
                            // A field without '=', such as Secure or HttpOnly, is recorded as a
                            // name with an empty value.
                            KeyValuePair<String, String> cookie = new KeyValuePair<String, String>(cookieField, String.Empty);
                            cookies.Add(cookie);
                        }
                    }
                }
            }

            return cookies;
        }

        public static String GetCookieValue(List<KeyValuePair<String, String>> cookies, String cookieName)
        {
            // A linear scan returns the first match, so on duplicate names the earliest pair wins.
            // The comparison is ordinal and case-sensitive, and null means no match.
            for (Int32 cookieIdx = 0; cookieIdx < cookies.Count; cookieIdx++)
            {
                if (cookies[cookieIdx].Key == cookieName)
                {
                    return cookies[cookieIdx].Value;
                }
            }

            return null;
        }
    }
}
