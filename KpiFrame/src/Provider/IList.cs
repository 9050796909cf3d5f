/*
 * Interface exposing a list's rows as Kpi objects.
 */
using System.Collections.Generic;
using KpiFrame.Model;

namespace KpiFrame.Provider
{
    public interface IList
    {
        IList<Kpi> KpiValues { get; }
    }
}
