using System.Threading.Tasks;

namespace ZALROZA.Core
{
    /// <summary>
    /// Helpers for Task.FromResult and Task.WhenAll under names of their own.
    /// </summary>
    public static class Tasks
    {
        /// <summary>
        /// Creates a Task that's completed successfully with the specified result.
        /// </summary>
        /// <typeparam name="TResult">Specifies the type of payload under query result.</typeparam>
        /// <param name="result">The result to store into the completed task.</param>
        /// <returns>The successfully completed task.</returns>
        public static Task<TResult> FromResult<TResult>(TResult result)
        {
            var tcs = new TaskCompletionSource<TResult>();
            tcs.SetResult(result);
            return tcs.Task;
        }

        /// <summary>
        /// Creates a task that will complete when all of the supplied tasks have completed. 
        /// </summary>
        /// <param name="tasks"></param>
        /// <returns></returns>
        public static Task WhenAll(Task[] tasks)
        {
            // The returned task completes when all inputs finish, and faults with their
            // exceptions if any of them faulted or was canceled.
            return Task.Factory.ContinueWhenAll(tasks, (t) => { Task.WaitAll(t); return t; });
        }
    }
}
