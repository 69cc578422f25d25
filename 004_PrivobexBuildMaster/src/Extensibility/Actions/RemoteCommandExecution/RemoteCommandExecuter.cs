/*
 * Makes remote action commands take turns, so at most one queued command runs at a time.
 * ExecuteCommand wraps a command in an unstarted long-running task and adds it to a shared queue
 * under Lock. It starts the task only if the queue was empty, then blocks the caller until the
 * task finishes. When a queued command ends, its cleanup in ProcessRemoteCommand removes it from
 * the head, drops cancelled tasks behind it and starts the next one, recording it in
 * RunningAction. CancelExecution takes the same lock and either cancels the running action's
 * context or cancels a waiting command's token.
 */
#pragma warning disable CS0612 // Type or member is obsolete

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Privobex.Diagnostics;
using Privobex.Documentation;

namespace Privobex.BuildMaster.Extensibility.Actions.RemoteCommandExecution
{
    internal static class RemoteCommandExecuter
    {
        /// <summary>
        /// Pairs an action with its unstarted task and the token source that can cancel that task
        /// while it waits in the queue.
        /// </summary>
        private sealed class RemoteCommand
        {
            public RemoteCommand(RemoteActionBase remoteAction, Task<String> task, CancellationTokenSource token)
            {
                this.RemoteAction = remoteAction;
                this.Task = task;
                this.Token = token;
            }
            public RemoteActionBase RemoteAction { get; }
            public Task<String> Task { get; }
            public CancellationTokenSource Token { get; }
        }

        /// <summary>
        /// The head of the queue is the command that is running or about to start; only that
        /// command's own cleanup removes it.
        /// </summary>
        private static Queue<RemoteCommand> PendingCommands = new Queue<RemoteCommand>();
        private static readonly object Lock = new object();
        /// <summary>
        /// Action whose queued command is executing, or null between commands; CancelExecution uses
        /// it to tell running work from waiting work.
        /// </summary>
        private static RemoteActionBase RunningAction;

        public static String ExecuteCommand(RemoteActionBase remoteAction, string commandName, string[] commandArgs)
        {
            using (var cancellation = new CancellationTokenSource())
            {
                var task = new Task<String>(() => ProcessRemoteCommand(remoteAction, commandName, commandArgs, useQueue: true), cancellation.Token, TaskCreationOptions.LongRunning);

                lock (Lock)
                {
                    // An empty queue means nothing is running, so this command starts now;
                    // otherwise a finishing command's cleanup starts it later.
                    bool isFirst = PendingCommands.Count == 0;

                    PendingCommands.Enqueue(new RemoteCommand(remoteAction, task, cancellation));
                    if (isFirst)
                    {
                        RunningAction = remoteAction;
                        task.Start();
                    }
                }

                try
                {
                    // Waiting on the same token means a cancel while still queued surfaces here as
                    // OperationCanceledException instead of blocking until the command's turn.
                    task.Wait(cancellation.Token);
                    return task.Result;
                }
                catch (OperationCanceledException)
                {
                    throw new ActionCanceledException();
                }
                catch (AggregateException ex)
                {
                    // Failures inside the task arrive wrapped in AggregateException, and its inner
                    // exception is rethrown to the caller.
                    throw ex.InnerException;
                }
            }
        }
        /// <summary>
        /// Runs on the caller's thread and bypasses both the queue and RunningAction, so
        /// CancelExecution cannot reach it.
        /// </summary>
        public static string ExecuteCommandWithoutQueue(RemoteActionBase remoteAction, string commandName, string[] commandArgs)
        {
            return ProcessRemoteCommand(remoteAction, commandName, commandArgs, useQueue: false);
        }

        public static void CancelExecution(int executionId)
        {
            lock (Lock)
            {
                // if it's the running command, request cancellation of script execution
                if (RunningAction != null && RunningAction._ExecutionId == executionId)
                    ((RemoteExecutionContext)RunningAction.Context).Cancel();
                else
                {
                    // otherwise kill the task
                    foreach (var command in PendingCommands)
                    {
                        // Cancelling the token of a task that has not started moves that task to
                        // the Canceled state, which the hand-off loop below checks.
                        if (command.RemoteAction._ExecutionId == executionId && !command.Token.IsCancellationRequested)
                            command.Token.Cancel();
                    }
                }
            }
        }

        private static String ProcessRemoteCommand(RemoteActionBase remoteAction, string commandName, string[] commandArgs, bool useQueue)
        {
            try
            {
                return remoteAction.ProcessRemoteCommandInternal(commandName, commandArgs);
            }
            finally
            {
                // Only queued commands own the queue head, so only they dequeue and hand off to
                // the next command.
                if (useQueue)
                {
                    lock (Lock)
                    {
                        RunningAction = null;

                        PendingCommands.Dequeue();
                        if (PendingCommands.Count > 0)
                        {
                            var next = PendingCommands.Peek();
                            // Skips tasks cancelled while waiting; with a queue of [cancelled,
                            // live] left after the dequeue, the cancelled one is removed and the
                            // live one starts.
                            while (next.Task.IsCanceled)
                            {
                                PendingCommands.Dequeue();
                                if (PendingCommands.Count <= 0)
                                    break;
                                next = PendingCommands.Peek();
                            }

                            if (PendingCommands.Count > 0)
                            {
                                RunningAction = next.RemoteAction;
                                next.Task.Start();
                            }
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore CS0612 // Type or member is obsolete
