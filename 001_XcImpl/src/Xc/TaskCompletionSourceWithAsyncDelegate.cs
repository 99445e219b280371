// A task completion source for a native callback: keeps the callback delegate alive until it has been called.
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace Xc
{
    /// <summary>
    /// Keeps a callback delegate alive while native code may still call it, and frees that hold
    /// when the task completes.
    /// </summary>
    internal class TaskCompletionSourceWithAsyncDelegate<TResult, TDelegate> : TaskCompletionSource<TResult>
        where TDelegate : Delegate
    {
        private GCHandle handle;

        /// <summary>
        /// Continuations run on the thread pool, not inline on the native callback's thread.
        /// </summary>
        public TaskCompletionSourceWithAsyncDelegate()
            : base(TaskCreationOptions.RunContinuationsAsynchronously)
        {
        }

        public TDelegate WithDelegate(TDelegate d)
        {
            handle = GCHandle.Alloc(d);
            return d;
        }

        /// <summary>
        /// Hides, not overrides, the base method: only calls made through this type free the handle
        /// first.
        /// </summary>
        public new void SetResult(TResult result)
        {
            Release();
            base.SetResult(result);
        }

        public new void SetException(Exception e)
        {
            Release();
            base.SetException(e);
        }

        private void Release()
        {
            if (handle.IsAllocated)
            {
                handle.Free();
            }
        }
    }
}
