/*
 * Wraps a callback that can be switched off. After CancelResultingAction, each later
 * RunResultingAction call does nothing, and nothing turns the callback back on.
 */
using System;

namespace NorteTra.MobileOAM.Entity.Utility
{
    public class CancelableAction<T>
    {
        readonly Action<T> _resultingAction;
        Boolean _canceled;

        public CancelableAction(Action<T> resultingAction)
        {
            // Null is rejected here, so RunResultingAction can invoke the callback without
            // checking.
            if (resultingAction == null)
                throw new ArgumentNullException("resultingAction");

            _resultingAction = resultingAction;
            _canceled = false;
        }

        public void RunResultingAction(T result)
        {
            // Result is dropped once canceled.
            if (!_canceled)
                _resultingAction(result);
        }

        public void CancelResultingAction()
        {
            // Only sets the flag; a callback already running is not stopped.
            _canceled = true;
        }
    }
}
