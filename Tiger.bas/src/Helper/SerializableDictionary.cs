/*
 * A Dictionary that XmlSerializer can write and read, because it implements IXmlSerializable. Each
 * pair is stored as a SerializableDictionary element with key and value children, each holding
 * XmlSerializer output for TKey or TValue. WriteXml writes only the entries, because the
 * serializer supplies the enclosing element. ReadXml consumes that enclosing element too, and both
 * methods must keep the same element names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace Tiger.bas.Helper
{
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        //Methods

        public SerializableDictionary()
        {
        }


        public void WriteXml(XmlWriter write)
        {
            //Xml序列化
            XmlSerializer KeySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer ValueSerializer = new XmlSerializer(typeof(TValue));
            foreach (KeyValuePair<TKey, TValue> kv in this)
            {
                write.WriteStartElement("SerializableDictionary");
                write.WriteStartElement("key");
                KeySerializer.Serialize(write, kv.Key);
                write.WriteEndElement();
                write.WriteStartElement("value");
                ValueSerializer.Serialize(write, kv.Value);
                write.WriteEndElement();
                write.WriteEndElement();
            }
        }

        public void ReadXml(XmlReader reader)
        {
            // A self-closing wrapper element has no end tag, so after stepping past it there is
            // nothing left to read and the final ReadEndElement must be skipped.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
                return;

            //Xml反序列化
            XmlSerializer KeySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer ValueSerializer = new XmlSerializer(typeof(TValue));

            // Loops until the wrapper's end tag. MoveToContent at the bottom of the loop skips
            // whitespace so that NodeType sees the next element.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("SerializableDictionary");

                reader.ReadStartElement("key");
                TKey key = (TKey)KeySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                TValue value = (TValue)ValueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadEndElement();

                // Add throws on a repeated key, so duplicate keys in the XML stop the read.
                this.Add(key, value);
                reader.MoveToContent();
            }

            reader.ReadEndElement();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable allows null to be returned here.
            return null;
        }
    }
}
