/*
 * Converts between objects and JSON text with the data-contract JSON serializer, using UTF-8 in
 * both directions.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;

namespace ScanCore
{
    /// <summary>
    /// JSON.
    /// </summary>
    public static class JSON
    {
        /// <summary>
        /// json to object.
        /// </summary>
        public static T parse<T>(string jsonString)
        {
            using(MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                // The declared type T decides what is built, so derived Task types rely on the
                // KnownType hook to be read back as themselves.
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(mStream);
            }
        }
        
        /// <summary>
        /// object to json.
        /// </summary>
        public static string stringify<T>(T jsonObject)
        {
            using(var mStream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(mStream, jsonObject);
                // ToArray copies the whole stream whatever its position, so no rewind is needed
                // before decoding.
                return Encoding.UTF8.GetString(mStream.ToArray() );
            }
        }
    }
}
