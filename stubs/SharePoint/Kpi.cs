// Stand-in for SharePoint's KPI web controls (no registry serves them). A KPI item carries Value,
// Goal and Warning; higher values are better.
using System.Globalization;

namespace Microsoft.SharePoint.Portal.WebControls
{
    public class KpiDisplayFormControlBase
    {
    }

    public static class KPIConsts
    {
        public enum KPIStatusIcon
        {
            Failure = -1,
            Warning = 0,
            Success = 1
        }

        public class KPIData
        {
            public double Value { get; internal set; }

            public double Goal { get; internal set; }

            public KPIStatusIcon StatusIcon { get; internal set; }
        }
    }

    internal static class KpiFactory
    {
        internal static Kpi GetKpi(SPListItem item)
        {
            return new Kpi(item);
        }
    }

    internal class Kpi
    {
        private readonly SPListItem item;

        internal Kpi(SPListItem item)
        {
            this.item = item;
        }

        internal object Value
        {
            get { return ReadNumber("Value"); }
        }

        internal object Goal
        {
            get { return ReadNumber("Goal"); }
        }

        internal KPIConsts.KPIStatusIcon Status
        {
            get
            {
                double value = (double)(Value ?? 0d);
                if (value >= (double)(Goal ?? 0d))
                {
                    return KPIConsts.KPIStatusIcon.Success;
                }
                object warning = ReadNumber("Warning");
                return warning != null && value >= (double)warning
                    ? KPIConsts.KPIStatusIcon.Warning
                    : KPIConsts.KPIStatusIcon.Failure;
            }
        }

        internal KPIConsts.KPIData GetKpiData()
        {
            return new KPIConsts.KPIData
            {
                Value = (double)(Value ?? 0d),
                Goal = (double)(Goal ?? 0d),
                StatusIcon = Status
            };
        }

        private object ReadNumber(string fieldName)
        {
            string text = (string)item[fieldName];
            return string.IsNullOrEmpty(text) ? null : (object)double.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
