/*
 * Supplies machine and process identity strings, reading the environment once and keeping the
 * results in static fields. CachedExecutingProcess joins the cached machine name with the process
 * name and id, and ToMachineUri rewrites a URI's host to that machine name.
 */
using System;
using System.Diagnostics;
using Framework.Extensions;

namespace Framework.Configuration
{
    public static class EnvironmentProvider
    {
        /// <summary>
        /// These fields are filled lazily by the Cached* properties, which return them afterwards
        /// without querying the environment again.
        /// </summary>
        static string MachineNameCached = null;
        static string ExecutingProcessNameCached = null;
        static string MachineWithProcessNameCached = null;

        [DebuggerNonUserCode]
        static string MachineName
        {
            get
            {
                return Environment.MachineName;
            }
        }

        [DebuggerNonUserCode]
        static string ExecutingProcessName
        {
            get
            {
                return Process.GetCurrentProcess().ProcessName;
            }
        }

        [DebuggerNonUserCode]
        static int ExecutingProcessId
        {
            get
            {
                return Process.GetCurrentProcess().Id;
            }
        }

        public static Uri ToMachineUri(this Uri uri)
        {
            // A null URI, or one whose text is blank, yields null.
            if (uri == null || uri.ToString().IsNullOrWhiteSpace()) return null;
            var machineName = CachedMachineName;
            // Only the host is replaced; the scheme, port, path and query come from the original
            // text.
            var uriObj = new UriBuilder(uri.ToString());
            uriObj.Host = machineName;
            return uriObj.Uri;
        }

        public static string CachedMachineName
        {
            get
            {
                if (MachineNameCached.IsNullOrWhiteSpace())
                    MachineNameCached = MachineName;

                return MachineNameCached;
            }
        }

        public static string CachedProcessName
        {
            get
            {
                // This cache is refilled only when null, while the other two are also refilled
                // when blank.
                if (ExecutingProcessNameCached == null)
                    ExecutingProcessNameCached = ExecutingProcessName.AppendItems(" (", ExecutingProcessId, ")");

                return ExecutingProcessNameCached;
            }
        }

        public static string CachedExecutingProcess
        {
            get
            {
                if (MachineWithProcessNameCached.IsNullOrWhiteSpace())
                    MachineWithProcessNameCached = CachedMachineName.AppendItems("/", CachedProcessName);

                return MachineWithProcessNameCached;
            }
        }
    }
}
