// Stand-in for the SharePoint server object model (no registry serves it): a list item whose
// fields are the attributes of its XML element.
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPListItem
    {
        private readonly XElement element;

        internal SPListItem(XElement element)
        {
            this.element = element;
        }

        /// <summary>
        /// The value of a field; null when the item does not carry it.
        /// </summary>
        public object this[string fieldName]
        {
            get { return (string)element.Attribute(fieldName); }
        }

        public string Title
        {
            get { return (string)this["Title"]; }
        }

        public string Url
        {
            get { return (string)this["Url"]; }
        }
    }
}
