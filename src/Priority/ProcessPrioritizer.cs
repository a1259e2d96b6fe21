/*
 * Sets the current process and a second process, found by its id, to High priority on Start and to
 * Normal on Stop. GetProcesses yields them lazily, current one first, so the current process is
 * already changed before the other is looked up. A failed lookup or priority change is sent to
 * analytics and skipped, and the loop goes on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using AudioConnect.Utils;

namespace AudioConnect.Priority
{
    public class ProcessPrioritizer
    {
        /// <summary>
        /// Looked up again on every Start and Stop call.
        /// </summary>
        private readonly int _mainProcessId;

        public ProcessPrioritizer(int mainProcessId)
        {
            _mainProcessId = mainProcessId;
        }

        public void Start()
        {
            SetPriorities(ProcessPriorityClass.High);
        }

        public void Stop()
        {
            SetPriorities(ProcessPriorityClass.Normal);
        }

        private void SetPriorities(ProcessPriorityClass priority)
        {
            foreach (var process in GetProcesses())
            {
                // Disposes each Process handle once its priority has been set.
                using (process)
                {
                    SetPriority(process, priority);
                }
            }
        }

        private IEnumerable<Process> GetProcesses()
        {
            yield return Process.GetCurrentProcess();
            Process mainProcess;
            try
            {
                // Throws once the main process has exited; reported like a failed change.
                mainProcess = Process.GetProcessById(_mainProcessId);
            }
            catch (Exception e)
            {
                Analytics.Analytics.SendEvent("session", "can't change the process' priority", e.Message);
                Analytics.Analytics.SendException(e);
                yield break;
            }
            yield return mainProcess;
        }

        private static void SetPriority(Process process, ProcessPriorityClass priority)
        {
            try
            {
                // If reading PriorityClass throws, the assignment below is skipped and reported
                // like a failed change.
                Logger.Info($"Changing process priority from {process.PriorityClass} to {priority}");
                process.PriorityClass = priority;
            }
            catch (Exception e)
            {
                Analytics.Analytics.SendEvent("session", "can't change the process' priority", e.Message);
                Analytics.Analytics.SendException(e);
            }
        }
    }
}
