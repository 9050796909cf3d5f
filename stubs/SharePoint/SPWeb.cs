// Stand-in for the SharePoint server object model (no registry serves it): a web, a folder of
// list files.
using System;
using System.IO;
using System.Xml.Linq;

namespace Microsoft.SharePoint
{
    public class SPWeb : IDisposable
    {
        private readonly SPListCollection lists;
        private bool disposed;

        internal SPWeb(string folder)
        {
            lists = new SPListCollection(this, folder);
        }

        internal bool IsDisposed
        {
            get { return disposed; }
        }

        public SPListCollection Lists
        {
            get { return lists; }
        }

        public void Dispose()
        {
            disposed = true;
        }
    }

    public class SPListCollection
    {
        private readonly SPWeb web;
        private readonly string folder;

        internal SPListCollection(SPWeb web, string folder)
        {
            this.web = web;
            this.folder = folder;
        }

        /// <summary>
        /// The list of that title, read from the file Title.xml.
        /// </summary>
        /// <exception cref="ArgumentException">The web has no such list.</exception>
        public SPList this[string strListName]
        {
            get
            {
                string fileName = Path.Combine(folder, strListName + ".xml");
                if (string.IsNullOrEmpty(strListName) || strListName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0
                    || !File.Exists(fileName))
                {
                    throw new ArgumentException("List '" + strListName + "' does not exist at site with URL '" + folder + "'.");
                }
                return new SPList(XElement.Load(fileName), web);
            }
        }

        /// <summary>
        /// The list whose file has that ID on its root.
        /// </summary>
        /// <exception cref="ArgumentException">The web has no such list.</exception>
        public SPList this[Guid uniqueID]
        {
            get
            {
                foreach (string fileName in Directory.GetFiles(folder, "*.xml"))
                {
                    XElement element = XElement.Load(fileName);
                    if ((Guid?)element.Attribute("ID") == uniqueID)
                    {
                        return new SPList(element, web);
                    }
                }
                throw new ArgumentException("List '" + uniqueID + "' does not exist at site with URL '" + folder + "'.");
            }
        }
    }
}
