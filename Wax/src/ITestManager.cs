using System;
using WatiN.Core;

namespace Wax
{
    /// <summary>
    /// Owns the browser that an execution context drives.
    /// </summary>
    public interface ITestManager
    {
        [CLSCompliant(false)]
        IE Browser { get; set; }
    }
}
