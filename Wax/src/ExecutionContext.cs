/*
 * Carries the state that test steps share: the browser, read from and written to the test manager,
 * the last found element and value, and dialog handlers kept by string id. Each handler is
 * attached to the current browser's dialog watcher and also stored, so later steps can fetch it by
 * id.
 */
using System;
using System.Collections.Generic;
using WatiN.Core;
using WatiN.Core.DialogHandlers;

namespace Wax
{
    public class ExecutionContext : IExecutionContext
    {
        readonly ITestManager testManager;
        readonly Dictionary<string, IDialogHandler> dialogHandlers;
        Element lastFoundElement;
        string lastFoundValue;

        [CLSCompliant(false)]
        public ExecutionContext(ITestManager testManager)
        {
            this.testManager = testManager;
            dialogHandlers = new Dictionary<string, IDialogHandler>();
        }

        [CLSCompliant(false)]
        public IE Browser
        {
            get { return testManager.Browser; }
            set { testManager.Browser = value; }
        }

        [CLSCompliant(false)]
        public Element LastFoundElement
        {
            get { return lastFoundElement; }
            set { lastFoundElement = value; }
        }

        public string LastFoundValue
        {
            get { return lastFoundValue; }
            set { lastFoundValue = value; }
        }

        [CLSCompliant(false)]
        public void AddDialogHandler(string dialogId, IDialogHandler dialogHandler)
        {
            // The handler attaches to whichever browser the test manager holds at this moment; a
            // repeated dialogId makes Dictionary.Add throw after this line has already run.
            Browser.DialogWatcher.Add(dialogHandler);
            dialogHandlers.Add(dialogId, dialogHandler);
        }

        [CLSCompliant(false)]
        public IDialogHandler GetDialogHandler(string dialogId)
        {
            // An id that was never registered yields null rather than an exception.
            IDialogHandler handler = null;
            if (dialogHandlers.ContainsKey(dialogId))
            {
                handler = dialogHandlers[dialogId];
            }
            return handler;
        }
    }
}
