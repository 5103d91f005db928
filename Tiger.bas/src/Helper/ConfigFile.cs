/*
 * Saves objects as XML files and loads them back with XmlSerializer. Each method first rewrites
 * backslashes in the path to the platform's separator, so Windows-style paths also work elsewhere.
 * The remembered-login pair writes and reads with the default namespace "User", so a file saved by
 * SaveRemConfig must be read by ReadRemPwdConfig and not by ReadConfig. ReadConfig reads the file
 * from disk when it exists, and otherwise reads the executing assembly's embedded resource of the
 * same name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using static Tiger.bas.Core.SubDevice;

namespace Tiger.bas.Helper
{
    public class ConfigFile
    {
        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="file"></param>
        /// <param name="filePath"></param>
        public static void SaveConfig(object file, string filePath)
        {
            // Serializes by the runtime type of file. FileMode.Create replaces any existing file
            // at that path.
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            XmlSerializer x = new XmlSerializer(file.GetType());
            using (FileStream tw = new FileStream(filePath, FileMode.Create))
            {
                x.Serialize(tw, file);
            }
        }

        public static void SaveRemConfig(object file, string filePath)
        {
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            XmlSerializer x = new XmlSerializer(file.GetType(), "User");
            using (FileStream tw = new FileStream(filePath, FileMode.Create))
            {
                x.Serialize(tw, file);
            }
        }

        public static SerializableDictionary<string, List<LoginUserInfo>> ReadRemPwdConfig(string filePath)
        {
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            // A missing or zero-length file gives an empty dictionary instead of a deserialization
            // error.
            if (!File.Exists(filePath) || new FileInfo(filePath).Length == 0)
            {
                return new SerializableDictionary<string, List<LoginUserInfo>>();
            }
            using (FileStream aFile = new FileStream(filePath, FileMode.Open))
            {
                XmlSerializer a = new XmlSerializer(typeof(SerializableDictionary<string, List<LoginUserInfo>>), "User");
                return a.Deserialize(aFile) as SerializableDictionary<string,List<LoginUserInfo>>;
            }
        }

        /// <summary>
        /// 读取配置
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static T ReadConfig<T>(string filePath) where T : class
        {
            filePath = filePath.Replace('\\', Path.DirectorySeparatorChar);
            T obj;
            {
                if (File.Exists(filePath))
                {
                    try
                    {
                        XmlSerializer a = new XmlSerializer(typeof(T));
                        using (FileStream tw = new FileStream(filePath, FileMode.Open))
                        {
                            obj = a.Deserialize(tw) as T;
                        }
                    }
                    catch (Exception e)
                    {
                        // Any read or parse failure is rethrown with a prefixed message, keeping
                        // the original exception as the inner exception.
                        throw new Exception("配置文件不正确: " + e.Message, e);
                    }
                }
                else
                {
                    Assembly myAssembly = Assembly.GetExecutingAssembly();
                    XmlSerializer a = new XmlSerializer(typeof(T));
                    // The resource name is the path after separator replacement, so it must match
                    // one of this assembly's manifest resource names exactly.
                    using (Stream s = myAssembly.GetManifestResourceStream(filePath))
                    {
                        obj = a.Deserialize(s) as T;
                    }
                }
            }
            return obj;
        }
    }
}
