/*
 * Identifies a list by site URI, web-relative URL and list name, loads it through
 * ListService.Provider on Connect, and exposes its Kpi values read-only. It can also render those
 * values to a PNG through ImageGenerator. Connect must run before InnerList, Values or CreateImage
 * is used.
 */
namespace KpiFrame.Model {
    #region Using Directives

    using System.Collections.Generic;
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing.Imaging;
    using System.IO;
    using KpiFrame.Provider;

    #endregion

    public class KpiList: IDisposable {
        #region Fields
        private readonly Uri siteUri;
        private readonly string listName;
        private bool isConnected;
        private readonly string webRelativeUrl;
        private IList list;
        #endregion

        #region Constructors
        public KpiList(Uri siteUri, string webRelativeUrl, string listName) {
            this.siteUri = siteUri;
            this.webRelativeUrl = webRelativeUrl;
            this.listName = listName;
        }

        #endregion

        #region Properties
        public Uri SiteUrl {
            get { return siteUri; }
        }

        public string ListName {
            get { return listName; }
        }

        public bool IsConnected {
            get { return isConnected; }
        }

        #endregion

        #region Methods

        public void Connect() {
            list = ListService.Provider.Connect(SiteUrl, WebRelativeUrl, ListName);
            isConnected = true;
        }

        

        public string WebRelativeUrl {
            get { return webRelativeUrl; }
        }

        public IList InnerList {
            get {
                // Throws only when Connect has not run and no list is held. If the provider
                // returned null, isConnected is true and null is returned instead.
                if (!IsConnected && list == null) {
                    throw new KpiApplicationException("Please connect before trying to access the underlying list. See KpiList.Connect.");
                }

                return list;
            }
        }

        public ICollection<Kpi> Values {
            get {
                // ReadOnlyCollection wraps rather than copies, so callers cannot add or remove
                // items, but the Kpi objects are the same ones the list holds.
                return new ReadOnlyCollection<Kpi>(InnerList.KpiValues);
            }
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing) {
            if (isDisposing) {
            }
        }

        public void CreateImage(string fileName) {
            // File.Create creates or overwrites the file, and the stream is closed once the image
            // is written.
            using (FileStream stream = File.Create(fileName)) {
                CreateImage(stream);
            }
        }

        public void CreateImage(Stream stream) {
            // Reading Values here means an unconnected list throws KpiApplicationException before
            // any drawing starts.
            var imageGenerator = new ImageGenerator(Values);
            imageGenerator.Create(stream);
        }

        #endregion
    }
}
