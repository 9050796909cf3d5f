// Stand-in for WatiN's dialog handling types (WatiN is served by no registry). A headless window
// shows no dialogs, so the watcher only keeps the handlers it is given.
using System.Collections.Generic;

namespace WatiN.Core.DialogHandlers
{
    public interface IDialogHandler
    {
    }

    public class DialogWatcher
    {
        private readonly List<IDialogHandler> handlers = new List<IDialogHandler>();

        public void Add(IDialogHandler handler)
        {
            handlers.Add(handler);
        }
    }
}
