/*
 * Treats flat JSON objects whose members are all strings as string-to-string dictionaries, using
 * Newtonsoft.Json. ReadJson and ToJson share the static kValue: each ReadJson call replaces it
 * with its parsed input, and ToJson writes into whatever it holds. Remove, Update and IsExist
 * parse their own copy, trim stored values before comparing and compare case-sensitively.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SelnoVio.Common
{
    public class JsonHelper
    {
        /// <summary>
        /// Holds the dictionary parsed by the last ReadJson call and collects every ToJson entry
        /// since.
        /// </summary>
        private static Dictionary<string, string> kValue = new Dictionary<string, string>();
        public static string ReadJson(string strJson, string keyOrValue)
        {
            if (StringEx.IsEmpty(strJson)) return string.Empty;
            if (StringEx.IsEmpty(keyOrValue)) return string.Empty;
            try
            {
                kValue = JsonConvert.DeserializeObject<Dictionary<string, string>>(strJson);
            }
            catch (Exception)
            {
                kValue = new Dictionary<string, string>();
            }
            // Key lookup comes first: for {"a":"b","b":"c"}, asking for "b" returns "c", not "a".
            if (kValue.Count > 0)
            {
                if (kValue.ContainsKey(keyOrValue))
                {
                    return kValue[keyOrValue];
                }
            }

            if (kValue.Count > 0)
            {
                // Reverse lookup: when several keys share the value, the first key in enumeration
                // order is returned.
                if (kValue.ContainsValue(keyOrValue))
                    return kValue.Where(q => q.Value.Equals(keyOrValue)).Select(q => q.Key).FirstOrDefault();
            }
            return string.Empty;
        }

        public static string ToJson(string key, string value)
        {
            if (kValue == null)
                kValue = new Dictionary<string, string>();
            kValue[key] = value;
            return JsonConvert.SerializeObject(kValue);
        }


        public static Dictionary<string, string> Remove(string strJson, string strValue)
        {
            Dictionary<string, string> src = JsonConvert.DeserializeObject<Dictionary<string, string>>(strJson);
            foreach (KeyValuePair<string, string> keyValuePair in src)
            {
                // Returning right after Remove avoids resuming enumeration over a dictionary that
                // was just changed, so only the first matching entry is removed.
                if (keyValuePair.Value.Trim().Equals(strValue) && src.Remove(keyValuePair.Key))
                    return src;
            }
            return src;
        }

        public static Dictionary<string, string> Update(string strJson, string oldValue, string newValue)
        {
            Dictionary<string, string> dictionary = JsonConvert.DeserializeObject<Dictionary<string, string>>(strJson);
            foreach (KeyValuePair<string, string> keyValuePair in dictionary)
            {
                if (keyValuePair.Value.Trim().Equals(oldValue))
                {
                    // Only the first matching entry is replaced, because the break ends
                    // enumeration right after the change.
                    dictionary[keyValuePair.Key] = newValue;
                    break;
                }
            }
            return dictionary;
        }

        public static bool IsExist(string strJson, string value)
        {
            foreach (KeyValuePair<string, string> keyValuePair in JsonConvert.DeserializeObject<Dictionary<string, string>>(strJson))
            {
                if (keyValuePair.Value.Trim().Equals(value))
                    return true;
            }
            return false;
        }
    }
}
