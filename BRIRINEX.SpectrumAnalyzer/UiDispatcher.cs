/*
 * Runs actions on the thread that owns a given control. The action runs directly when the caller
 * is already on that thread, and otherwise goes through a task dispatcher job that marshals it
 * onto the UI thread.
 */
using System;
using System.Windows.Forms;
using BRIRINEX.Common.Tasks;

namespace BRIRINEX.SpectrumAnalyzer
{
    public class UiDispatcher
    {
        private readonly ITaskDispatcher _taskDispatcher;
        private readonly System.Windows.Forms.Control _targetControl;

        public UiDispatcher(System.Windows.Forms.Control targetControl, ITaskDispatcher taskDispatcher)
        {
            _targetControl = targetControl;
            _taskDispatcher = taskDispatcher;
        }

        public void Dispatch(Action uiAction)
        {
            if (_targetControl.InvokeRequired)
            {
                // Control.Invoke waits for the UI thread to run the action, and that call is made
                // inside the job handed to the task dispatcher rather than here.
                _taskDispatcher.Dispatch(() =>
                {
                    _targetControl.Invoke(uiAction);
                });
            }
            else
            {
                uiAction();
            }
        }
    }
}
