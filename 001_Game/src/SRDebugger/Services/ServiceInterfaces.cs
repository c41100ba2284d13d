/*
 * Service contracts for the debugger: sending a bug report with a completion callback and an
 * optional progress callback, exposing a camera, loading, showing and switching tabs of the debug
 * panel, enabling and pinning the trigger, and showing, expanding and aligning the docked console.
 */
using System;
using UnityEngine;

namespace SRDebugger.Services
{
    public delegate void BugReportCompleteCallback(bool didSucceed, string errorMessage);

    public delegate void BugReportProgressCallback(float progress);

    public delegate void ConsoleUpdatedEventHandler(IConsoleService console);

    public interface IBugReportService
    {
        /// <summary>
        /// progressCallback defaults to null, so a caller may pass only the report and the
        /// completion handler.
        /// </summary>
        void SendBugReport(BugReport report, BugReportCompleteCallback completeHandler, BugReportProgressCallback progressCallback = null);
    }

    public interface IDebugCameraService
    {
        Camera Camera { get; }
    }

    public interface IDebugPanelService
    {
        bool IsLoaded { get; }

        bool IsVisible { get; set; }

        DefaultTabs? ActiveTab { get; }

        /// <summary>
        /// The event passes the service itself and a bool, which matches the IsVisible flag that
        /// callers can set.
        /// </summary>
        event Action<IDebugPanelService, bool> VisibilityChanged;

        void Unload();

        void OpenTab(DefaultTabs tab);
    }

    public interface IDebugTriggerService
    {
        bool IsEnabled { get; set; }

        PinAlignment Position { get; set; }
    }

    public interface IDockConsoleService
    {
        bool IsVisible { get; set; }

        bool IsExpanded { get; set; }

        ConsoleAlignment Alignment { get; set; }
    }
}
