/*
 * Lets a Dictionary make the round trip through XmlSerializer by implementing IXmlSerializable.
 * WriteXml writes each entry as a SerializableDictionary element that holds a key element and a
 * value element, each serialized by its own XmlSerializer for that type. ReadXml expects exactly
 * this layout, so the element names in the two methods must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Tiger.bas.Core {
    [Serializable]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable {
        public SerializableDictionary() {
        }
        public void WriteXml(XmlWriter write) {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            foreach (KeyValuePair<TKey, TValue> kv in this) {
                write.WriteStartElement("SerializableDictionary");
                write.WriteStartElement("key");
                keySerializer.Serialize(write, kv.Key);
                write.WriteEndElement();
                write.WriteStartElement("value");
                valueSerializer.Serialize(write, kv.Value);
                write.WriteEndElement();
                write.WriteEndElement();
            }
        }
        public void ReadXml(XmlReader reader) {
            // An empty wrapper element has no end tag, so after the reader steps past it the
            // method returns with no entries.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty) return;
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));
            // Loops until the wrapper's end tag; MoveToContent skips whitespace between entries so
            // the NodeType check sees the next element.
            while (reader.NodeType != XmlNodeType.EndElement) {
                reader.ReadStartElement("SerializableDictionary");
                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadEndElement();
                // Add throws if the XML contains the same key twice.
                this.Add(key, value);
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }
        public System.Xml.Schema.XmlSchema GetSchema() {
            return null;
        }
    }
}
