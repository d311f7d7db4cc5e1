/*
 * Reads a service's JSON reply into its typed reply class with Newtonsoft.Json. ok is true only
 * when a non-null object came back; empty text, text that is not JSON or JSON of another shape
 * give ok false and default(T), and no exception leaves the method.
 */
using Newtonsoft.Json;

namespace AllaRen
{
    public class JsonFormat
    {
        public static T Str_To_Class<T>(string str, out bool ok)
        {
            ok = false;
            try
            {
                T result = JsonConvert.DeserializeObject<T>(str);
                ok = result != null;
                return result;
            }
            catch
            {
                return default(T);
            }
        }
    }
}
