/*
 * Company branding data: a name plus a list of per-language entries, which the constructor creates
 * empty.
 */
using System.Collections.Generic;


namespace Tiger.app.Configuration
{
    public class CompanyConfig
    {
        public CompanyConfig()
        {
            CompanyInfos = new List<CompanyInfo>();

        }
        public string Name { get; set; }
        public List<CompanyInfo> CompanyInfos { get; set; }
    }

    public class CompanyInfo
    {
        /// <summary>
        /// Each property here is written as an XML attribute of its entry element, not as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string LanguageCode { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string SoftwareName { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string CompanyName { get; set; }
        [System.Xml.Serialization.XmlAttribute]
        public string WebSites { get; set; }
    }

}
