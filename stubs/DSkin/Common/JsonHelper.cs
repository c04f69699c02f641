// Stand-in for the DSkin library (not served by any registry): JsonHelper.ToJson, which writes an
// object (such as a Dictionary<string, string>) as JSON text.
using System.Web.Script.Serialization;

namespace DSkin.Common
{
    public static class JsonHelper
    {
        public static string ToJson(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }
    }
}
