/*
 * Converts each item of a SharePoint list into a Kpi. It first checks the list has Title, Goal and
 * Value fields, then loads the portal's KpiFactory type by name and calls its GetKpi through
 * ReflectionUtility. During a web request the goal, value and status icon come from GetKpiData.
 * Otherwise only the Value and Goal properties are read and the status stays 0. KpiList reads the
 * result through KpiValues.
 */
namespace KpiFrame.Sharepoint {
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Reflection;
    using System.Web;
    using KpiFrame.Provider;
    using Microsoft.SharePoint;
    using Microsoft.SharePoint.Portal.WebControls;
    using KpiFrame.Model;

    #endregion
    /// <summary>
    /// Wraps a list from the site and turns its items into Kpi values when it is made, while the
    /// site and web that hold the list are still open.
    /// </summary>
    [CLSCompliant(false)]
    public class SharePointList : IList {
        #region Constants
        private const string TitleFieldName = "Title";
        private const string GoalFieldName = "Goal";
        private const string ValueFieldName = "Value";
        #endregion

        #region Fields
        private readonly SPList list;
        private List<Kpi> kpiValues;
        /// <summary>
        /// Checked in this order, so a list missing both Goal and Value reports Goal.
        /// </summary>
        private List<string> requiredFields = new List<string>(new[] { TitleFieldName, GoalFieldName, ValueFieldName });
        #endregion

        #region Constructors

        public SharePointList() {
        }

        /// <summary>
        /// Builds the values immediately, so a missing field throws from the constructor rather
        /// than on first read.
        /// </summary>
        public SharePointList(SPList list) {
            this.list = list;
            Initialize();
        }

        #endregion

        #region Properties
        private SPList List {
            get {
                return list;
            }
        }

        public IList<KpiFrame.Model.Kpi> KpiValues {
            get {
                // Built only once; later changes to the list are not picked up by this
                // instance.
                if (kpiValues == null) {
                    Initialize();
                }

                return kpiValues;
            }
        }        

        #endregion

        #region Methods
        private void Initialize() {
            var values = new List<KpiFrame.Model.Kpi>();

            foreach (string field in requiredFields) {
                if (!list.Fields.ContainsField(field)) {
                    throw new ListDefinitionException(String.Format(CultureInfo.CurrentCulture, "Field {0} not defined in the list {1}", field, list.Title));
                }
            }

            // Passing true makes GetType throw when the type is absent from the assembly holding
            // KpiDisplayFormControlBase, instead of returning null.
            Type type = Assembly.GetAssembly(typeof(KpiDisplayFormControlBase)).GetType("Microsoft.SharePoint.Portal.WebControls.KpiFactory", true);

            foreach (SPListItem item in List.Items) {
                // Each list item is passed as the only argument to the static GetKpi.
                object kpi = ReflectionUtility.InvokeStaticMethod(type, "GetKpi", new object[] { item});
                string title = (string)item[TitleFieldName];
                double goal;
                double value;
                // Stays 0 outside a web request, and ImageGenerator draws status 0 as the warning
                // triangle.
                int status = 0;
                // HttpContext.Current is non-null only while an ASP.NET request is being handled.
                if (HttpContext.Current != null) {
                    KPIConsts.KPIData data = (KPIConsts.KPIData)ReflectionUtility.InvokeMethod(kpi, "GetKpiData", null);
                    value = data.Value;
                    goal = data.Goal;
                    // ImageGenerator draws a symbol only for 1, 0 and -1, so any other icon value
                    // shows no symbol.
                    status = (int)data.StatusIcon;
                    Debug.WriteLine(String.Format(CultureInfo.CurrentCulture, "{0} Status: {1} Status Icon: {2}", title, ReflectionUtility.GetPropertyValue(kpi, "Status"), data.StatusIcon));
                } else {
                    object valueObject =      ReflectionUtility.GetPropertyValue(kpi, ValueFieldName);
                    object goalObject =ReflectionUtility.GetPropertyValue(kpi, GoalFieldName);
                    // A null property gives 0. A non-null value must be a boxed double, because
                    // the unboxing cast accepts no other type.
                    value = valueObject != null ? (double)valueObject : 0;
                    goal = goalObject != null ? (double)goalObject : 0;
                }

                // The Kpi constructor takes the title, then the goal, then the value.
                var kpiValue = new KpiFrame.Model.Kpi(title, goal, value) {
                    Status = status
                };

                values.Add(kpiValue);
            }

            // Set only once every value is read, so a failed read is not taken for an empty list.
            kpiValues = values;
        }
        #endregion
    }
}
