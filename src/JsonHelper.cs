using System.Web.Script.Serialization;

namespace MyProject
{
    /// <summary>
    /// JSON 与对象的相互转换
    /// </summary>
    public class JsonHelper
    {
        public static string ObjectToJson(object obj)
        {
            // Output longer than the serializer's default MaxJsonLength throws.
            return new JavaScriptSerializer().Serialize(obj);
        }

        public static T JsonToObject<T>(string json)
        {
            return new JavaScriptSerializer().Deserialize<T>(json);
        }
    }
}
