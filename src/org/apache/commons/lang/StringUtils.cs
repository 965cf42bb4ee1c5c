/*
 * Static string helpers that tolerate null: instead of throwing on null or empty text they mostly
 * hand it back or fall back to a default. Blank means null, empty or whitespace only (isBlank,
 * isNotBlank, trimToNull), while the other helpers test just null or empty, so "  " counts as text
 * for them.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace org.apache.commons.lang {
    public class StringUtils {
        /// <summary>
        /// Null and empty input come back unchanged in every helper here but the trim helpers:
        /// trimToNull gives null for blank text, trimToEmpty gives "" for null.
        /// </summary>
        public static string replace(string txt, string oldstr, string newstr) {
            if (!String.IsNullOrEmpty(txt))
                return txt.Replace(oldstr, newstr);
            return txt;
        }

        public static string capitalize(string txt) {
            // Only strings longer than one character are changed: "abc" becomes "Abc", but "a"
            // stays "a"; the upper-casing follows the current culture.
            if (!String.IsNullOrEmpty(txt) && (txt.Length > 1))
                return txt[0].ToString().ToUpper() + txt.Substring(1, txt.Length - 1);
            return txt;
        }

        public static bool isNotBlank(string txt) {
            return !String.IsNullOrWhiteSpace(txt);
        }

        public static bool isBlank(string txt) {
            return String.IsNullOrWhiteSpace(txt);
        }

        public static string lowerCase(string txt) {
            if (!String.IsNullOrEmpty(txt))
                return txt.ToLower();
            return txt;
        }

        public static string trimToNull(string txt) {
            if (!String.IsNullOrWhiteSpace(txt))
                return txt.Trim();
            return null;
        }

        public static string defaultString(string txt, string def) {
            // Empty text gets the default too, not just null; defaultIfEmpty behaves identically.
            if (String.IsNullOrEmpty(txt))
                return def;
            return txt;
        }

        public static string defaultIfEmpty(string txt, string def) {
            return defaultString(txt, def);
        }

        public static string trim(string txt) {
            if (!String.IsNullOrEmpty(txt))
                return txt.Trim();
            return txt;
        }

        public static string left(string txt, int len) {
            // A length at or beyond the text's length returns the whole string.
            if (!String.IsNullOrEmpty(txt) && (txt.Length > len))
                return txt.Substring(0, len);
            return txt;
        }

        public static string toUpperCase(string txt) {
            if (!String.IsNullOrEmpty(txt))
                return txt.ToUpper();
            return txt;
        }

        public static string substring(string txt, int start, int len) {
            // The length is clamped to what remains: ("hello", 1, 10) takes Min(10, 4) = 4
            // characters, "ello"; a start past the end still makes Substring throw.
            if (!String.IsNullOrEmpty(txt))
                return txt.Substring(start, Math.Min(len, txt.Length - start));
            return txt;
        }

        public static string substring(string txt, int start) {
            if (!String.IsNullOrEmpty(txt))
                return txt.Substring(start);
            return txt;
        }

        public static string stripStart(string txt, string start) {
            // Removes the prefix once: stripStart("//a", "/") gives "/a".
            if (!String.IsNullOrEmpty(txt) && txt.StartsWith(start))
                return txt.Substring(start.Length);
            return txt;
        }

        public static string abbreviate(string txt, int i) {
            // The result keeps i characters including the dots: ("abcdefgh", 5) gives "ab..."; a
            // limit of 3 or less leaves the text whole.
            if (!String.IsNullOrEmpty(txt) && (i > 3) && (txt.Length > i))
                return txt.Substring(0, i - 3) + "...";
            return txt;
        }

        public static string trimToEmpty(string txt) {
            // Whitespace-only text trims down to "".
            if (!String.IsNullOrEmpty(txt))
                return txt.Trim();
            return "";
        }

        /// <summary>
        /// Matches do not overlap: counting "aa" in "aaaa" gives 2. An empty sub matches nothing.
        /// </summary>
        public static int CountMatches(String txt, String sub) {
            if (String.IsNullOrEmpty(txt) || String.IsNullOrEmpty(sub)) {
                return 0;
            }
            int count = 0;
            int idx = 0;
            while ((idx = txt.IndexOf(sub, idx)) != -1) {
                count++;
                idx += sub.Length;
            }
            return count;
        }

        public static bool Contains(string txt, string searchStr) {
            if (String.IsNullOrEmpty(txt)) {
                return false;
            }
            // An empty search string is found at index 0, so it counts as contained.
            return txt.IndexOf(searchStr) >= 0;
        }

        public static bool Matches(string pattern, string searchStr) {
            if (String.IsNullOrEmpty(pattern)) {
                return false;
            }
            // The regex is built on every call, and IsMatch finds the pattern anywhere in the
            // text: "a" matches "cat".
            Regex regex = new Regex(pattern);
            return regex.IsMatch(searchStr);
        }

        public static string Join(Object[] array, char separator) {
            if (array == null) {
                return null;
            }
            return Join(array, separator, 0, array.Length);
        }

        public static string Join(Object[] array, char separator, int startIndex, int endIndex) {
            if (array == null) {
                return null;
            }
            int noOfItems = endIndex - startIndex;
            if (noOfItems <= 0) {
                return "";
            }
            // (Estimate) 16 characters per join
            noOfItems *= ((array[startIndex] == null) ? 16 : Convert.ToString(array[startIndex]).Length) + 1;
            StringBuilder buf = new StringBuilder(noOfItems);
            // endIndex is exclusive; null elements add nothing but keep their separator, so {"a",
            // null, "b"} with ',' gives "a,,b".
            for (int i = startIndex; i < endIndex; i++) {
                if (i > startIndex) {
                    buf.Append(separator);
                }
                if (array[i] != null) {
                    buf.Append(array[i]);
                }
            }
            return buf.ToString();
        }
    }
}
