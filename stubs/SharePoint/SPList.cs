// Stand-in for the SharePoint server object model (no registry serves it): a list read from an
// XML element whose attributes are the list's properties and whose child elements are its items.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPList
    {
        private readonly XElement element;
        private readonly List<SPListItem> items;

        internal SPList(XElement element)
        {
            this.element = element;
            items = element.Elements().Select(item => new SPListItem(item)).ToList();
        }

        public string Title
        {
            get { return (string)element.Attribute("Title"); }
        }

        public string Description
        {
            get { return (string)element.Attribute("Description"); }
        }

        public string DefaultViewUrl
        {
            get { return (string)element.Attribute("DefaultViewUrl"); }
        }

        /// <summary>
        /// The fields that the list's items carry.
        /// </summary>
        public SPFieldCollection Fields
        {
            get { return new SPFieldCollection(element.Elements().Attributes().Select(attribute => attribute.Name.LocalName)); }
        }

        public IEnumerable Items
        {
            get { return items; }
        }
    }

    public class SPFieldCollection
    {
        private readonly HashSet<string> names;

        internal SPFieldCollection(IEnumerable<string> names)
        {
            this.names = new HashSet<string>(names);
        }

        public bool ContainsField(string strName)
        {
            return names.Contains(strName);
        }
    }
}
