/*
 * Writes an object graph to a file as Base64 text made with BinaryFormatter, and reads it back.
 * Serialize lets every exception reach the caller. Deserialize turns any failure into a null
 * return, from a missing file to a rejected type. Deserialize looks up types through the nested
 * ValueBinder, so only the types it accepts can be rebuilt.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
namespace DormeVan.WinMain
{  
    /// <summary>  
    /// 通过序列化和反序列化操作在对象和文件二进制对象  
    /// </summary>  
    public class SerializationHelper
    {
        /// <summary>  
        /// 序列化对象到二进制文件  
        /// </summary>  
        /// <param name="data">要序列化的对象 </param>  
        /// <param name="filePath">文件路径 </param>  
        public static void Serialize(object data, string filePath)
        {
            try
            {
                StreamWriter sw = new StreamWriter(filePath, false);
                try
                {
                    MemoryStream stream = new MemoryStream();
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Serialize(stream, data);
                    // The file holds Base64 text rather than raw bytes, so Deserialize must read
                    // it as a string and decode it before the formatter sees it.
                    string stringData = Convert.ToBase64String(stream.GetBuffer());
                    sw.Write(stringData);
                }
                finally
                {
                    sw.Flush();
                    sw.Close();
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>  
        /// 从二进制文件反序列化对象  
        /// </summary>  
        /// <param name="filePath">文件路径 </param>  
        /// <returns></returns>  
        public static object Deserialize(string filePath)
        {
            object data = new object();
            try
            {
                // The reader is opened outside the inner try, so a missing or locked file skips
                // that finally and lands in the outer catch, which returns null.
                StreamReader sr = new StreamReader(filePath);
                try
                {
                    byte[] buffer;
                    BinaryFormatter bf = new BinaryFormatter();
                    bf.Binder = new ValueBinder();
                    string stringData = sr.ReadToEnd();
                    buffer = Convert.FromBase64String(stringData);
                    using (MemoryStream stream = new MemoryStream(buffer))
                    {
                        data = bf.Deserialize(stream);
                    }
                }
                catch
                {
                    // Invalid Base64, a type rejected by ValueBinder and any formatter error all
                    // end here as a null result.
                    data = null;
                }
                finally
                {
                    sr.Close();
                }
            }
            catch
            {
                data = null;
            }
            return data;
        }
        /// <summary>  
        /// 反序列化只接受基本值类型、字符串及其数组和集合，其他类型一律拒绝  
        /// </summary>  
        private class ValueBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The true argument makes an unresolvable type name throw, which Deserialize also
                // turns into null.
                Type type = Type.GetType(typeName + ", " + assemblyName, true);
                Type t = type;
                // Arrays are peeled down to their element type, so System.Int32[][] is judged as
                // System.Int32.
                while (t.IsArray)
                    t = t.GetElementType();
                // Requiring the core library's assembly stops a type from another assembly that
                // declares itself in the System namespace from passing.
                if (t.Assembly == typeof(object).Assembly && ((t.IsValueType && t.Namespace == "System") || t == typeof(string)
                    || t.Namespace == "System.Collections" || t.Namespace == "System.Collections.Generic"))
                    return type;
                throw new SerializationException("不允许反序列化类型 " + typeName);
            }
        }
    }
}
