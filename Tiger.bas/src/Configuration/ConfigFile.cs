/*
 * Saves objects to XML files with XmlSerializer and loads them back. Remembered-login data is
 * written and read under the default namespace "User", so a file saved by SaveRemConfig must be
 * read with ReadRemPwdConfig rather than ReadConfig. ReadConfig falls back to an embedded resource
 * when the path does not exist as a file.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using Tiger.bas.Core;
using SubDevice;

namespace Tiger.bas.Configuration
{
    public class ConfigFile
    {
        public static void SaveConfig(Object file, string filePath)
        {
            XmlSerializer xs = new XmlSerializer(file.GetType());
            // FileMode.Create truncates an existing file, so the old content is replaced and not
            // appended to.
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                xs.Serialize(fs, file);
            }
        }

        public static void SaveRemConfig(Object file, string filePath) {
            XmlSerializer xs = new XmlSerializer(file.GetType(), "User");
            using (FileStream fs = new FileStream(filePath, FileMode.Create)) {
                xs.Serialize(fs, file);
            }
        }

        public static SerializableDictionary<string, List<LoginUserInfo>> ReadRemPwdConfig(string filePath) {
            // A missing or zero-length file returns an empty dictionary, so the serializer never
            // sees an empty document.
            if (!File.Exists(filePath) || new FileInfo(filePath).Length == 0)
                return new SerializableDictionary<string, List<LoginUserInfo>>();
            using (FileStream fs = new FileStream(filePath, FileMode.OpenOrCreate)) {
                XmlSerializer xs = new XmlSerializer(typeof(SerializableDictionary<string, List<LoginUserInfo>>), "User");
                return xs.Deserialize(fs) as SerializableDictionary<string, List<LoginUserInfo>>;
            }
        }

        public static T ReadConfig<T>(string filePath) where T:class
        {
            T rs = null;
            if (File.Exists(filePath))
            {
                try {
                    XmlSerializer xs = new XmlSerializer(typeof(T));
                    using (FileStream fs = new FileStream(filePath, FileMode.Open)) {
                        rs = xs.Deserialize(fs) as T;
                    }
                } catch (Exception ex) {
                    // Parse failures are rethrown with the original exception kept as the inner
                    // exception.
                    throw new Exception("配置文件不正确: " + ex.Message, ex);
                }
            }
            else
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                XmlSerializer xs = new XmlSerializer(typeof(T));
                // Here filePath is treated as a manifest resource name; GetManifestResourceStream
                // returns null when no resource has that name.
                using (Stream stream = assembly.GetManifestResourceStream(filePath)) {
                    rs = xs.Deserialize(stream) as T;
                }
            }
            return rs;
        }
    }
}
