/*
 * Provides an IAsyncResult whose completion is driven by the thread pool. The constructor only
 * stores the callback and state, StartAsyncWork queues a work item, and that work item marks the
 * result completed and then hands this same object to the callback, which can read the state back
 * through AsyncState.
 */
using System;
using System.Threading;
using System.Data.SqlClient;

namespace CymeZa.Common.Threading
{
    /// <summary>
    /// It's a private class of expert group. Used to work with Asyc MSMQ, merely within the express group pool.
    /// </summary>
    class MSMQMessageWorker : IAsyncResult
    {
        private bool _completed;
        private object _state;
        private AsyncCallback _callback;
        private Guid _uniqueIdentifier;


        private Guid UniqueIdentifier
        {
            get
            {
                return (_uniqueIdentifier);
            }
        }

        bool IAsyncResult.IsCompleted
        {
            get { return (_completed); }
        }

        /// <summary>
        /// There is no wait handle to block on, so completion is seen only through the callback or
        /// by polling IsCompleted.
        /// </summary>
        WaitHandle IAsyncResult.AsyncWaitHandle
        {
            get { return (null); }
        }

        object IAsyncResult.AsyncState
        {
            get { return (_state); }
        }

        bool IAsyncResult.CompletedSynchronously
        {
            get { return false; }
        }

        /// <summary>
        /// Nothing runs yet; the callback fires only after StartAsyncWork is called.
        /// </summary>
        public MSMQMessageWorker(AsyncCallback callback, object state)
        {
            _callback = callback;
            _state = state;
            _completed = false;
        }

        public void StartAsyncWork()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(StartAsyncTask), null);
        }

        private void StartAsyncTask(object workItemState)
        {
            // The completed flag is set before the callback runs, so the callback sees IsCompleted
            // as true.
            _completed = true;
            _callback(this);
        }
    }
}
