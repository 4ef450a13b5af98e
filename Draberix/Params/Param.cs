/*
 * Loads a Name/Value settings file into memory once, in the constructor; reads and edits then work
 * on that copy. Nothing reaches the disk until Save rewrites the whole file. A missing, unreadable
 * or rootless file starts an empty Config document, so a later Save creates the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Draberix.Class;

namespace Draberix.Params
{
    /// <summary>
    /// Settings kept in an XML file (Config.xml): &lt;Config&gt;&lt;Key Name="..." Value="..."/&gt;...&lt;/Config&gt;.
    /// </summary>
    public partial class Param
    {
        private readonly string file;
        private readonly XDocument doc;

        public Param(string fileName)
        {
            // Where the separator is not a backslash, Windows-style paths are converted, e.g.
            // Conf\Config.xml becomes Conf/Config.xml.
            file = Path.DirectorySeparatorChar == '\\' ? fileName : fileName.Replace('\\', Path.DirectorySeparatorChar);
            try
            {
                doc = File.Exists(file) ? XDocument.Load(file) : null;
            }
            catch
            {
                doc = null;
            }
            if (doc == null || doc.Root == null) doc = new XDocument(new XElement("Config"));
        }

        private XElement Find(string name)
        {
            // Names match ignoring case; when a name is duplicated, the first element serves both
            // reads and edits.
            return doc.Root.Elements("Key").FirstOrDefault(e => string.Equals((string)e.Attribute("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        public ConvertValue Key(string name)
        {
            return Key(name, null);
        }

        /// <summary>The key's value, or aDefault when the file has no such key.</summary>
        public ConvertValue Key(string name, object aDefault)
        {
            XElement e = Find(name);
            // A key that exists but has no Value attribute gives null, not aDefault.
            return new ConvertValue(e == null ? aDefault : (string)e.Attribute("Value"));
        }

        public void EditKey(string name, object value)
        {
            XElement e = Find(name);
            if (e == null) doc.Root.Add(e = new XElement("Key", new XAttribute("Name", name)));
            e.SetAttributeValue("Value", ConvertValue.ToString(value));
        }

        public void Save()
        {
            doc.Save(file);
        }
    }
}
