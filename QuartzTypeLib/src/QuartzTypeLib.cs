/*
 * Declares managed COM interop views of native interfaces, each identified by its GUID, covering
 * event retrieval, media position, playback control and video-window placement. Compiler warning
 * 1591 (missing XML documentation) is suppressed for these declarations and restored after the
 * namespace.
 */
#pragma warning disable 1591

namespace QuartzTypeLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Member order matters: COM interop maps declared members to native table slots in sequence,
    /// so reordering or inserting a member would call the wrong native entry.
    /// </summary>
    [ComImport, Guid("56a868b6-0ad4-11ce-b03a-0020af0ba770")]
    public interface IMediaEvent
    {
        void GetEventHandle(out IntPtr hEvent);
        void GetEvent(out int lEventCode, out int lParam1, out int lParam2, int msTimeout);
        void WaitForCompletion(int msTimeout, out int pEvCode);
        void CancelDefaultHandling(int lEvCode);
        void RestoreDefaultHandling(int lEvCode);
        void FreeEventParams(int lEvCode, int lParam1, int lParam2);
    }

    [ComImport, Guid("56a868c0-0ad4-11ce-b03a-0020af0ba770")]
    public interface IMediaEventEx : IMediaEvent
    {
        new void GetEvent(out int lEventCode, out int lParam1, out int lParam2, [In] int msTimeout);
        new void FreeEventParams([In] int lEvCode, [In] int lParam1, [In] int lParam2);
        void SetNotifyWindow([In] int hwnd, [In] int lMsg, [In] int lInstanceData);
    }

    [ComImport, Guid("56a868b2-0ad4-11ce-b03a-0020af0ba770")]
    public interface IMediaPosition
    {
        double Duration { [DispId(0x60020000)] get; }
        /// <summary>
        /// A property becomes get and set accessor methods in declaration order, and each accessor
        /// carries the same DispId for late-bound calls.
        /// </summary>
        double CurrentPosition { [DispId(0x60020001)] get; [DispId(0x60020001)] [param: In] set; }
    }

    [ComImport, Guid("56a868b1-0ad4-11ce-b03a-0020af0ba770")]
    public interface IMediaControl
    {
        [DispId(0x60020000)]
        void Run();
        [DispId(0x60020001)]
        void Pause();
        [DispId(0x60020002)]
        void Stop();
        [DispId(0x60020004)]
        void RenderFile([In, MarshalAs(UnmanagedType.BStr)] string strFilename);
    }

    [ComImport, Guid("56a868b4-0ad4-11ce-b03a-0020af0ba770")]
    public interface IVideoWindow
    {
        int WindowStyle { [DispId(0x60020002)] get; [DispId(0x60020002)] [param: In] set; }
        int Visible { [DispId(0x6002000c)] get; [DispId(0x6002000c)] [param: In] set; }
        int Owner { [DispId(0x60020016)] get; [DispId(0x60020016)] [param: In] set; }
        [DispId(0x60020020)]
        void SetWindowPosition([In] int Left, [In] int Top, [In] int Width, [In] int Height);
    }
}

#pragma warning restore 1591
