/*
 * Holds one key performance indicator: a name, a goal and a measured value fixed at construction,
 * plus a status that callers may change later.
 */
namespace KpiFrame.Model
{
    public class Kpi
    {
        #region [==== Fields ====]

        private readonly string name;
        private readonly double goal;
        private readonly double kpiValue;
        private int status;
        #endregion

        #region [==== Constructors ====]

        /// <summary>
        /// Leaves the name null and the goal, value and status at zero. The readonly fields cannot
        /// be set afterwards, so a Kpi made this way stays empty.
        /// </summary>
        public Kpi()
        {
        }
        public Kpi(string name, double goal, double value)
        {
            this.name = name;
            this.goal = goal;
            this.kpiValue = value;
        }
        #endregion

        #region [==== Properties ====]

        public string Name
        {
            get
            {
                return name;
            }
        }

        public double Goal
        {
            get
            {
                return goal;
            }
        }

        public double Value
        {
            get
            {
                return kpiValue;
            }
        }

        /// <summary>
        /// Nothing here derives Status from Goal and Value, so it stays 0 until a caller sets it.
        /// </summary>
        public int Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        #endregion
        
    }
}
