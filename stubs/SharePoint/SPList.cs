// Stand-in for the SharePoint server object model (no registry serves it): a list read from an
// XML element whose attributes are the list's properties and whose child elements are its items,
// which can be read only while the list's web is open.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPList
    {
        private readonly XElement element;
        private readonly SPWeb web;

        internal SPList(XElement element, SPWeb web)
        {
            this.element = element;
            this.web = web;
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
            get { return new SPFieldCollection(Elements().Attributes().Select(attribute => attribute.Name.LocalName)); }
        }

        public IEnumerable Items
        {
            get { return Elements().Select(item => new SPListItem(item)).ToList(); }
        }

        private IEnumerable<XElement> Elements()
        {
            if (web.IsDisposed)
            {
                throw new InvalidOperationException("The web of list '" + Title + "' is disposed.");
            }
            return element.Elements();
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
