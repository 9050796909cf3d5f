using System;
using WatiN.Core;

namespace Wax
{
    /// <summary>
    /// The state that the commands of a run share.
    /// </summary>
    public interface IExecutionContext
    {
        [CLSCompliant(false)]
        IE Browser { get; set; }

        [CLSCompliant(false)]
        Element LastFoundElement { get; set; }

        string LastFoundValue { get; set; }
    }
}
